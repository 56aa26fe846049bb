/*
 * Keeps a host-facing plugin control in step with a minimized view whose view model holds one
 * group per stage, and each group pairs an A and a B control model. Configure takes the host's
 * new, updated and deleted properties. It splits each stage property name on underscores to find
 * the group, then writes the value into the view model or into one model, partly through
 * reflection. Edits made in the view travel the other way: ModelPropertyChanged and
 * ControlModelsPropertyChanged find the matching stored plugin property, refresh its value and
 * report it through NotifyPropertyChanged. Handlers are detached while most host values are
 * applied and attached again afterwards, so those values are not sent back to the host. At the end
 * of each Configure call, the stage count in the view model and in the stored NumStages property
 * is reset to the number of groups held.
 */
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Modules;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.RMSBlendInternals;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    /// <summary>
    /// Plugin control known to the host by the name RMSBlend. Its stage data lives in the minimized
    /// view built by the constructor, which GetView hands out.
    /// </summary>
    public sealed class RMSBlendEqUI : BaseSigmaStudioControl 
    {
        /// <summary>
        /// The one view this control owns. Its ViewModel.ControlModels collection is the list of
        /// stage groups that Configure, the two handlers and AddNewStages read and change.
        /// </summary>
        private Minimized _minimizedView;
        
        /// <summary>
        /// Backing store for Uid. The constructor sets a fixed literal, and the setter accepts any
        /// value, null included.
        /// </summary>
        private string _uid;
        
        /// <summary>
        /// Sets the identifier, builds the view and subscribes to its view model, so view-level
        /// edits such as Blend or Slew can reach the host through ControlModelsPropertyChanged from
        /// the start.
        /// </summary>
        public RMSBlendEqUI()
        {
            // The identifier is a literal, so every instance reports the same Uid unless the
            // setter is called later.
            Uid = "47F597A4-2772-42B1-A80A-07F83AD28D13"; 
            _minimizedView = new Minimized();
            _minimizedView.ViewModel.PropertyChanged += ControlModelsPropertyChanged;
        }
        /// <summary>
        /// The theme argument is ignored. Every call returns the same view object built in the
        /// constructor.
        /// </summary>
        public override object GetView(string theme)
        {
            return _minimizedView;
        }

        #region Properties
        public override string Uid
        {
            get { return _uid; }
            set { _uid = value;}
        }

        /// <summary>
        /// The name is a constant and does not depend on Uid or on any plugin property.
        /// </summary>
        public override string Name
        {
            get { return "RMSBlend"; }
        }

        /// <summary>
        /// DO NOT CHANGE
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }
        #endregion

        #region Functions
        /// <summary>
        /// Applies one batch from the host in three passes: new properties, then updated ones, then
        /// deleted ones. It finishes by resyncing NumStages with the number of stage groups. The
        /// order matters, because a stage property in the new list can create its group, and later
        /// updates and deletions then find that group by the same prefix.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            //Let the base class handle common generic properties
            base.Configure(sender, args);


            // In the new-property pass, NumStages builds the stage groups in bulk. Any other name
            // can build one group on demand and set a stage value, or set the transfer-function or
            // blend values.
            foreach (PluginProperty p in args.NewProperties)
            {
                //run when algorithm control module is dropped into schematic
                if (p.Name.Equals("NumStages", StringComparison.InvariantCultureIgnoreCase))
                {
                    // The bound is converted from p.Value again on every pass. With NumStages 3
                    // the loop makes groups Stage0, Stage1 and Stage2, holding models Stage0_A and
                    // Stage0_B, Stage1_A and Stage1_B, and so on. A value that does not convert to
                    // an integer throws here.
                    for (var i = 0; i < Convert.ToInt32(p.Value, CultureInfo.CurrentCulture); i++)
                    {
                        // A stage that stage properties have already created is skipped.
                        if (_minimizedView.ViewModel.ControlModels.Any(x => x.StageNamePrefix == "Stage" + i))
                        {
                            // Skipping keeps a group built earlier in this batch, or in an earlier
                            // call, with its current values, instead of adding a second group with
                            // the same prefix.
                            continue;
                        }
                        // Model A defaults are the step sizes for each editable value: 0.1 for the
                        // two frequencies and ripple, 1 for BoostB and BoostT, and 0.01 for the
                        // rest. The same set is repeated for B and in the other two places that
                        // build stages.
                        var LeftModelForStage = new RMSBlendControlModel
                        {
                            StageNamePrefix = "Stage" + i + "_A",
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
                        // Model B gets the same step sizes as A, so both sides of a stage edit in
                        // equal steps; only the suffix of its prefix differs.
                        var RightModelForStage = new RMSBlendControlModel
                        {
                            StageNamePrefix = "Stage" + i + "_B",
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
                        // Attaching and then detaching each handler leaves the invocation lists as
                        // they were before the pair. The starting values set below therefore call
                        // neither ModelPropertyChanged nor the view's SubFilterTypeChanged.
                        LeftModelForStage.SubFilterTypeChanged += _minimizedView.SubFilterTypeChanged;
                        LeftModelForStage.PropertyChanged += ModelPropertyChanged;
                        RightModelForStage.SubFilterTypeChanged += _minimizedView.SubFilterTypeChanged;
                        RightModelForStage.PropertyChanged += ModelPropertyChanged;
                        //must remove events so they don't get added to inside the constructor.....then add the events back
                        LeftModelForStage.SubFilterTypeChanged -= _minimizedView.SubFilterTypeChanged;
                        LeftModelForStage.PropertyChanged -= ModelPropertyChanged;
                        RightModelForStage.SubFilterTypeChanged -= _minimizedView.SubFilterTypeChanged;
                        RightModelForStage.PropertyChanged -= ModelPropertyChanged;
                        // B reuses the button image computed from A, so both sides of the stage
                        // start with the same button.
                        LeftModelForStage.FilterButtonImage = LeftModelForStage.GetFilterImageUrlForControlModel(LeftModelForStage);
                        // Each sub-type list gets a starting selection, stored as the name string
                        // of the enum member.
                        LeftModelForStage.ShelvingFilterTypeSelected = EShelvingFilterType.HighShelf.ToString();
                        LeftModelForStage.GeneralFilterTypeSelected = EGeneralFilterType.GeneralLowPass.ToString();
                        LeftModelForStage.ButterworthFilterTypeSelected = EButterworthFilterType.BesselHighPass.ToString();
                        LeftModelForStage.BesselFilterTypeSelected = EButterworthFilterType.BesselLowPass.ToString();
                        LeftModelForStage.ChebyshevFilterTypeSelected = EChebyshevFilterType.ChebyshevLowPass.ToString();
                        // FilterType holds the integer value of EFilterTypes.HighShelf. That is
                        // the numeric form ConfigureIndividualProperty converts host values into
                        // and ModelPropertyChanged reports back.
                        LeftModelForStage.FilterType = Convert.ToInt32(EFilterTypes.HighShelf, CultureInfo.CurrentCulture);
                        LeftModelForStage.EnabledOrBypassed = true;
                        LeftModelForStage.Phase = true;//Normal
                        // The enabled and bypassed images are looked up by file name through model
                        // B's helper and then assigned to A.
                        LeftModelForStage.FilterEnabledImage = RightModelForStage.GetFilterImageForFilterTypeText("Filter_LowShelf_Enabled.png");
                        LeftModelForStage.FilterBypassedImage = RightModelForStage.GetFilterImageForFilterTypeText("Filter_Bypassed.png");
                        RightModelForStage.FilterButtonImage = LeftModelForStage.GetFilterImageUrlForControlModel(LeftModelForStage);
                        RightModelForStage.ShelvingFilterTypeSelected = EShelvingFilterType.HighShelf.ToString();
                        RightModelForStage.GeneralFilterTypeSelected = EGeneralFilterType.GeneralLowPass.ToString();
                        RightModelForStage.ButterworthFilterTypeSelected = EButterworthFilterType.BesselHighPass.ToString();
                        RightModelForStage.BesselFilterTypeSelected = EButterworthFilterType.BesselLowPass.ToString();
                        RightModelForStage.ChebyshevFilterTypeSelected = EChebyshevFilterType.ChebyshevLowPass.ToString();
                        RightModelForStage.FilterType = Convert.ToInt32(EFilterTypes.HighShelf, CultureInfo.CurrentCulture);
                        RightModelForStage.EnabledOrBypassed = true;
                        RightModelForStage.Phase = true;//Normal
                        RightModelForStage.FilterEnabledImage = RightModelForStage.GetFilterImageForFilterTypeText("Filter_LowShelf_Enabled.png");
                        RightModelForStage.FilterBypassedImage = RightModelForStage.GetFilterImageForFilterTypeText("Filter_Bypassed.png");

                        // First throws InvalidOperationException if AllFilterTypesKVP has no entry
                        // whose value is the text HighShelf, so that list must contain it. Both
                        // models get the same text, matching the HighShelf FilterType set above.
                        var ft = LeftModelForStage.AllFilterTypesKVP.Where(x => x.Value == EFilterTypes.HighShelf.ToString()).First();
                        LeftModelForStage.FilterTypeText = ft.Value;
                        RightModelForStage.FilterTypeText = ft.Value;
                        //must re-add after binding initializing
                        LeftModelForStage.PropertyChanged += ModelPropertyChanged;
                        LeftModelForStage.SubFilterTypeChanged += _minimizedView.SubFilterTypeChanged;
                        RightModelForStage.PropertyChanged += ModelPropertyChanged;
                        RightModelForStage.SubFilterTypeChanged += _minimizedView.SubFilterTypeChanged;

                        // The group letters follow the _A and _B suffixes given to the prefixes
                        // above.
                        LeftModelForStage.ControltoGroup = "A";
                        RightModelForStage.ControltoGroup = "B";
                        // The group is keyed by Stage plus the index, without the A or B suffix.
                        // This key is what the Any check above and each name-based lookup in
                        // Configure compare against.
                        _minimizedView.ViewModel.ControlModels.Add(new RMSBlendControlModelGroup(LeftModelForStage, RightModelForStage, "Stage" + i));
                    }
                }
                else
                {

                    // The prefix test ignores case, but the group lookup below compares exactly,
                    // so a name such as stage2_A_Gain looks for a group named stage2. With
                    // Stage2_A_Gain the split gives Stage2, A and Gain, and token 0 selects the
                    // group.
                    if (p.Name.StartsWith("Stage", StringComparison.InvariantCultureIgnoreCase))
                    {
                        //Split out from SigmaStudio would be StageIdentifier_filter1gain = 1.5...so breakout what stage identifier is then find that stage then find the appropriate action to perform...this works for paragraphic eq5
                        var splitOutStageProperty = p.Name.Split('_');
                        //find which stage is which based upon this name 
                        var stage = _minimizedView.ViewModel.ControlModels.FirstOrDefault(x => x.StageNamePrefix == splitOutStageProperty.ElementAt(0));
                        RMSBlendControlModel model_A = null;
                        RMSBlendControlModel model_B = null;
                        //update UI for Create View
                        if (stage == null)
                        {
                            // A stage property can arrive for a stage that NumStages has not
                            // built. The group is then created here with the step sizes, filter
                            // type and sub-type selections used by the NumStages loop, but named
                            // after token 0 instead of an index.
                            var LeftModelForStage = new RMSBlendControlModel
                            {
                                StageNamePrefix = splitOutStageProperty.ElementAt(0) + "_A",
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
                            // B mirrors A under the same token 0 with the _B suffix.
                            var RightModelForStage = new RMSBlendControlModel
                            {
                                StageNamePrefix = splitOutStageProperty.ElementAt(0) + "_B",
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
                            //the initializer fires events each time, so unhook and rehook after
                            LeftModelForStage.SubFilterTypeChanged += _minimizedView.SubFilterTypeChanged;
                            LeftModelForStage.PropertyChanged += ModelPropertyChanged;
                            RightModelForStage.SubFilterTypeChanged += _minimizedView.SubFilterTypeChanged;
                            RightModelForStage.PropertyChanged += ModelPropertyChanged;
                            //must remove events so they don't get added ....then add the events back
                            LeftModelForStage.SubFilterTypeChanged -= _minimizedView.SubFilterTypeChanged;
                            LeftModelForStage.PropertyChanged -= ModelPropertyChanged;
                            RightModelForStage.SubFilterTypeChanged -= _minimizedView.SubFilterTypeChanged;
                            RightModelForStage.PropertyChanged -= ModelPropertyChanged;
                             
                            // With the handlers detached, none of the starting values assigned
                            // below is reported to the host or to the view.
                            LeftModelForStage.FilterButtonImage = LeftModelForStage.GetFilterImageUrlForControlModel(LeftModelForStage);
                            LeftModelForStage.FilterType = Convert.ToInt32(EFilterTypes.HighShelf, CultureInfo.CurrentCulture);
                            LeftModelForStage.ShelvingFilterTypeSelected = EShelvingFilterType.HighShelf.ToString();
                            LeftModelForStage.GeneralFilterTypeSelected = EGeneralFilterType.GeneralLowPass.ToString();
                            LeftModelForStage.ButterworthFilterTypeSelected = EButterworthFilterType.BesselHighPass.ToString();
                            LeftModelForStage.BesselFilterTypeSelected = EButterworthFilterType.BesselLowPass.ToString();
                            LeftModelForStage.ChebyshevFilterTypeSelected = EChebyshevFilterType.ChebyshevLowPass.ToString();
                            LeftModelForStage.EnabledOrBypassed = true;
                            LeftModelForStage.Phase = true;//Normal
                            RightModelForStage.FilterButtonImage = LeftModelForStage.GetFilterImageUrlForControlModel(LeftModelForStage);
                            RightModelForStage.FilterType = Convert.ToInt32(EFilterTypes.HighShelf, CultureInfo.CurrentCulture);
                            RightModelForStage.ShelvingFilterTypeSelected = EShelvingFilterType.HighShelf.ToString();
                            RightModelForStage.GeneralFilterTypeSelected = EGeneralFilterType.GeneralLowPass.ToString();
                            RightModelForStage.ButterworthFilterTypeSelected = EButterworthFilterType.BesselHighPass.ToString();
                            RightModelForStage.BesselFilterTypeSelected = EButterworthFilterType.BesselLowPass.ToString();
                            RightModelForStage.ChebyshevFilterTypeSelected = EChebyshevFilterType.ChebyshevLowPass.ToString();
                            RightModelForStage.EnabledOrBypassed = true;
                            RightModelForStage.Phase = true;//Normal
                            RightModelForStage.FilterEnabledImage = RightModelForStage.GetFilterImageForFilterTypeText("Filter_LowShelf_Enabled.png");
                            RightModelForStage.FilterBypassedImage = RightModelForStage.GetFilterImageForFilterTypeText("Filter_Bypassed.png");

                            // This is the same text lookup as in the NumStages loop, and it throws
                            // if there is no HighShelf entry.
                            var ft = LeftModelForStage.AllFilterTypesKVP.Where(x => x.Value == EFilterTypes.HighShelf.ToString()).First();
                            LeftModelForStage.FilterTypeText = ft.Value;
                            RightModelForStage.FilterTypeText = ft.Value;
                            //must re-add after binding initializing
                            LeftModelForStage.PropertyChanged += ModelPropertyChanged;
                            LeftModelForStage.SubFilterTypeChanged += _minimizedView.SubFilterTypeChanged;
                            RightModelForStage.PropertyChanged += ModelPropertyChanged;
                            RightModelForStage.SubFilterTypeChanged += _minimizedView.SubFilterTypeChanged;

                            LeftModelForStage.ControltoGroup = "A";
                            RightModelForStage.ControltoGroup = "B";
                            // The group is added under token 0 exactly as received, so a later
                            // property for this stage in the same batch finds it instead of
                            // creating another.
                            _minimizedView.ViewModel.ControlModels.Add(new RMSBlendControlModelGroup(LeftModelForStage, RightModelForStage, splitOutStageProperty.ElementAt(0)));
                            // The lookup uses equality, as the lookup above does, so it returns the
                            // group that was just added, whose prefix is exactly token 0.
                            stage = _minimizedView.ViewModel.ControlModels.FirstOrDefault(x => x.StageNamePrefix == splitOutStageProperty.ElementAt(0));
                        }

                        //Load values from the parameters
                        ConfigureIndividualProperty(p, splitOutStageProperty, stage, out model_A, out model_B);

                    }
                    //from extra panel
                    if (p.Name == "EnableTransferFunction")
                    {
                        // The view-model handler is detached around the write, so this host value
                        // is not echoed back as an update. Convert.ToBoolean also accepts the
                        // strings True and False in any case.
                        _minimizedView.ViewModel.PropertyChanged -= ControlModelsPropertyChanged;
                        _minimizedView.ViewModel.EnableTransferFunction = Convert.ToBoolean(p.Value);
                        _minimizedView.ViewModel.PropertyChanged += ControlModelsPropertyChanged;

                    }

                    // Any name containing Blend lands here. Blend_Max and Blend_Min set the range,
                    // and every other such name sets the value itself. Unlike
                    // EnableTransferFunction, these writes happen with the view-model handler
                    // still attached.
                    if (p.Name.Contains("Blend"))
                    {
                        if (p.Name == "Blend_Max")
                        {
                            _minimizedView.ViewModel.Blend_Max = Convert.ToDouble(p.Value);
                        }
                        else if (p.Name == "Blend_Min")
                        {
                            _minimizedView.ViewModel.Blend_Min = Convert.ToDouble(p.Value);
                        }
                        else
                            _minimizedView.ViewModel.Blend = Convert.ToDouble(p.Value);
                    }


                }
            }
            //Update changes
            foreach (PluginProperty p in args.UpdatedProperties)
            {
                // For an updated NumStages, the count before the change is kept, the new count is
                // stored without echo, and only growth adds groups. Going from 2 to 5 calls
                // AddNewStages(3). Going from 5 to 2 removes nothing here, and the resync at the
                // end sets NumStages back to the group count.
                if (p.Name.Equals("NumStages", StringComparison.InvariantCultureIgnoreCase))
                {
                    int iCurrentSamples = _minimizedView.ViewModel.NumStages;
                    _minimizedView.ViewModel.PropertyChanged -= ControlModelsPropertyChanged;
                    _minimizedView.ViewModel.NumStages = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                    _minimizedView.ViewModel.PropertyChanged += ControlModelsPropertyChanged;
                    if (iCurrentSamples < Convert.ToInt32(p.Value, CultureInfo.CurrentCulture))
                        AddNewStages(Convert.ToInt32(p.Value, CultureInfo.CurrentCulture) - iCurrentSamples);
                   
                }
                else
                {
                    // Case is ignored here as in the new-property pass, and the split and lookup
                    // by token 0 work the same way.
                    if (p.Name.StartsWith("stage", StringComparison.InvariantCultureIgnoreCase))
                    {
                        //Split out from SigmaStudio would be StageIdentifier_filter1gain = 1.5...so breakout what stage identifier is then find that stage then find the appropriate action to perform...this works for paragraphic eq5
                        var splitOutStageProperty = p.Name.Split('_');
                        //find which stage is which based upon this name 
                        var stage = _minimizedView.ViewModel.ControlModels.FirstOrDefault(x => x.StageNamePrefix == splitOutStageProperty.ElementAt(0));
                        RMSBlendControlModel model_A = null;
                        RMSBlendControlModel model_B = null;
                        // Unlike the new-property pass, an update for a stage that has no group is
                        // dropped rather than creating one.
                        if (stage != null)
                            //update with specific property
                            ConfigureIndividualProperty(p, splitOutStageProperty, stage, out model_A, out model_B);
                    }
                    //from extra panel
                    SetSpecificProperty(p);
                }
            }
            // A deleted property removes the whole stage group whose prefix equals token 0. Its
            // PropertyChanged handlers are detached first so the removed models no longer reach
            // the host.
            foreach (PluginProperty p in args.DeletedProperties)
            {
                // This test is case-sensitive, unlike the prefix tests above, and matches Stage
                // anywhere in the name.
                if (p.Name.Contains("Stage"))
                {
                    var splitOutStageProperty = p.Name.Split('_');
                    if (_minimizedView.ViewModel.ControlModels.Any(x => x.StageNamePrefix == splitOutStageProperty.ElementAt(0)))
                    {
                        // SingleOrDefault throws if more than one group prefix equals token 0.
                        var delteModel = _minimizedView.ViewModel.ControlModels.SingleOrDefault(x => x.StageNamePrefix == splitOutStageProperty.ElementAt(0));
                        delteModel.ControlModels_A.PropertyChanged -= ModelPropertyChanged;
                        delteModel.ControlModels_B.PropertyChanged -= ModelPropertyChanged;
                        _minimizedView.ViewModel.ControlModels.Remove(delteModel); 
                    }
                }
            }
            // In the final resync, NumStages in the view model and in the stored plugin property
            // both become the group count. The view-model handler is detached so the host is not
            // notified of the correction. First throws if no stored property is named NumStages.
            _minimizedView.ViewModel.PropertyChanged -= ControlModelsPropertyChanged;
            _minimizedView.ViewModel.NumStages = _minimizedView.ViewModel.ControlModels.Count;
            _pluginProperties.First(x => x.Name == "NumStages").Value = Convert.ToInt32(_minimizedView.ViewModel.NumStages); 
            _minimizedView.ViewModel.PropertyChanged += ControlModelsPropertyChanged;

        }
         
        /// <summary>
        /// Handles the updated-property names that are not tied to a stage, with the same rules as
        /// the matching branches in the new-property pass of Configure.
        /// </summary>
        private void SetSpecificProperty(PluginProperty p)
        {
            //panel 1 properties 
            if (p.Name == "EnableTransferFunction")
            {
                _minimizedView.ViewModel.PropertyChanged -= ControlModelsPropertyChanged;
                _minimizedView.ViewModel.EnableTransferFunction = Convert.ToBoolean(p.Value);
                _minimizedView.ViewModel.PropertyChanged += ControlModelsPropertyChanged;

            }
            /// panel 2 properties
            if (p.Name.Contains("Blend"))
            {
                // Blend_Max and Blend_Min set the range. Any other name containing Blend,
                // including Blend itself, sets the value.
                if (p.Name == "Blend_Max")
                {
                    _minimizedView.ViewModel.Blend_Max = Convert.ToDouble(p.Value);
                }
                else if (p.Name == "Blend_Min")
                {
                    _minimizedView.ViewModel.Blend_Min = Convert.ToDouble(p.Value);
                }
                else
                    _minimizedView.ViewModel.Blend = Convert.ToDouble(p.Value);
            }
        }
         

        /// <summary>
        /// Writes one host value into a stage group, either into its A or B model or into the
        /// shared view model, based on the tokens of the split name. It hands back the group's two
        /// models through the out parameters. The stage must not be null; both callers check for a
        /// group or create one first.
        /// </summary>
        private void ConfigureIndividualProperty(PluginProperty p, string[] splitOutStageProperty,  RMSBlendControlModelGroup stage , out RMSBlendControlModel model_A, out RMSBlendControlModel model_B)
        {
            // The bodies below write through these same two references, so changes land on the
            // models held by the group.
            model_A = stage.ControlModels_A;
            model_B = stage.ControlModels_B;

            // Every handler is detached before writing, so neither the view model nor the models
            // report these host values back. The same set is attached again at the end of the
            // method.
            _minimizedView.ViewModel.PropertyChanged -= ControlModelsPropertyChanged;
            //Remove
            stage.ControlModels_A.PropertyChanged -= ModelPropertyChanged;
            stage.ControlModels_A.SubFilterTypeChanged -= _minimizedView.SubFilterTypeChanged;
            stage.ControlModels_B.PropertyChanged -= ModelPropertyChanged;
            stage.ControlModels_B.SubFilterTypeChanged -= _minimizedView.SubFilterTypeChanged;
            //the array should be Stage1, A, FilterType = 0 -- for the generic properties like filtertype
            if (splitOutStageProperty.Length <= 3)
            {
                var property = _minimizedView.ViewModel.GetType().GetProperties().SingleOrDefault(x => x.Name == splitOutStageProperty.ElementAt(1));
                // When token 1 is not a view-model property, a three-token name is tried as
                // property token 2 on model A or B, so Stage0_A_Frequency resolves to Frequency on
                // model A. Any other token 1 leaves property null, and the value is ignored.
                if (property == null)
                {
                    //length 3: index 0 is the stage, index 1 is A or B, index 2 is the model property
                    if (splitOutStageProperty.Length == 3)
                    {
                        //this goes to the models
                        if (splitOutStageProperty.ElementAt(1) == "A")
                            property = model_A.GetType().GetProperties().SingleOrDefault(x => x.Name == splitOutStageProperty.ElementAt(2));
                        else if (splitOutStageProperty.ElementAt(1) == "B")
                            property = model_B.GetType().GetProperties().SingleOrDefault(x => x.Name == splitOutStageProperty.ElementAt(2));
                    }
                }
                // The branches below test token 1 again. A property found on the view model
                // reaches only the Slew, threshold and RMSTC branches, and one found on a model
                // reaches only the A or B branch.
                if (property != null)
                {
                    if (splitOutStageProperty.ElementAt(1) == "A")
                    {
                        // FilterType arrives as a number and is converted rather than set by
                        // reflection. GetFilterImageUrlForFilterType is then called with the
                        // model, which already holds the new type.
                        if (splitOutStageProperty.ElementAt(2) == "FilterType")
                        {

                            model_A.FilterType = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                            model_A.GetFilterImageUrlForFilterType(model_A);

                        }
                        else if (splitOutStageProperty.ElementAt(2) == "Filter1FirstOrderType")
                        {
                            // The host sends first-order types as numbers: 0 selects Highpass, 1
                            // Lowpass and 2 Allpass. Any other number leaves the current type
                            // unchanged.
                            int iFilterType1 = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                            if (iFilterType1 == 0)
                            {
                                model_A.Filter1FirstOrderType = EFirstOrderFilterType.Highpass;
                            }
                            else if (iFilterType1 == 1)
                            {
                                model_A.Filter1FirstOrderType = EFirstOrderFilterType.Lowpass;
                            }
                            else if (iFilterType1 == 2)
                            {
                                model_A.Filter1FirstOrderType = EFirstOrderFilterType.Allpass;
                            }

                        }
                        else if (splitOutStageProperty.ElementAt(2) == "Filter2FirstOrderType")
                        {
                            // This uses the same 0, 1 and 2 mapping as Filter1FirstOrderType.
                            int iFilterType2 = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                            if (iFilterType2 == 0)
                            {
                                model_A.Filter2FirstOrderType = EFirstOrderFilterType.Highpass;
                            }
                            else if (iFilterType2 == 1)
                            {
                                model_A.Filter2FirstOrderType = EFirstOrderFilterType.Lowpass;
                            }
                            else if (iFilterType2 == 2)
                            {
                                model_A.Filter2FirstOrderType = EFirstOrderFilterType.Allpass;
                            }
                        }
                        else
                            property.SetValue(model_A, p.Value);
                    }
                    // Model B follows the same rules as A, with the same number mappings and the
                    // same reflection fallback.
                    if (splitOutStageProperty.ElementAt(1) == "B")
                    {
                        if (splitOutStageProperty.ElementAt(2) == "FilterType")
                        {

                            model_B.FilterType = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                            model_B.GetFilterImageUrlForFilterType(model_B);

                        }
                        else if (splitOutStageProperty.ElementAt(2) == "Filter1FirstOrderType")
                        {
                            int iFilterType1 = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                            if (iFilterType1 == 0)
                            {
                                model_B.Filter1FirstOrderType = EFirstOrderFilterType.Highpass;
                            }
                            else if (iFilterType1 == 1)
                            {
                                model_B.Filter1FirstOrderType = EFirstOrderFilterType.Lowpass;
                            }
                            else if (iFilterType1 == 2)
                            {
                                model_B.Filter1FirstOrderType = EFirstOrderFilterType.Allpass;
                            }

                        }
                        else if (splitOutStageProperty.ElementAt(2) == "Filter2FirstOrderType")
                        {
                            int iFilterType2 = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                            if (iFilterType2 == 0)
                            {
                                model_B.Filter2FirstOrderType = EFirstOrderFilterType.Highpass;
                            }
                            else if (iFilterType2 == 1)
                            {
                                model_B.Filter2FirstOrderType = EFirstOrderFilterType.Lowpass;
                            }
                            else if (iFilterType2 == 2)
                            {
                                model_B.Filter2FirstOrderType = EFirstOrderFilterType.Allpass;
                            }
                        }
                        else
                            property.SetValue(model_B, p.Value);
                    }



                    // Slew with a third token of Min or Max sets that bound, so Stage_Slew_Max
                    // sets Slew_Max. Stage_Slew, or any other third token, sets Slew itself. These
                    // branches run only when the view model has a property named by token 1.
                    if (splitOutStageProperty.ElementAt(1) == "Slew")
                    {
                        if (splitOutStageProperty.Count() == 3 && splitOutStageProperty.ElementAt(2) == "Min")
                        {
                            _minimizedView.ViewModel.Slew_Min = Convert.ToDouble(p.Value);
                        }
                        else if (splitOutStageProperty.Count() == 3 && splitOutStageProperty.ElementAt(2) == "Max")
                        {
                            _minimizedView.ViewModel.Slew_Max = Convert.ToDouble(p.Value);
                        }
                        else
                            _minimizedView.ViewModel.Slew = Convert.ToDouble(p.Value);
                    }
                    if (splitOutStageProperty.ElementAt(1) == "UpperThreshold")
                    {
                        if (splitOutStageProperty.Count() == 3 && splitOutStageProperty.ElementAt(2) == "Max")
                        {
                            _minimizedView.ViewModel.UpperThreshold_Max = Convert.ToDouble(p.Value);
                        }
                        else if (splitOutStageProperty.Count() == 3 && splitOutStageProperty.ElementAt(2) == "Min")
                        {
                            _minimizedView.ViewModel.UpperThreshold_Min = Convert.ToDouble(p.Value);
                        }
                        else
                            _minimizedView.ViewModel.UpperThreshold = Convert.ToDouble(p.Value);
                    }
                    if (splitOutStageProperty.ElementAt(1) == "LowerThreshold")
                    {
                        if (splitOutStageProperty.Count() == 3 && splitOutStageProperty.ElementAt(2) == "Max")
                        {
                            _minimizedView.ViewModel.LowerThreshold_Max = Convert.ToDouble(p.Value);
                        }
                        else if (splitOutStageProperty.Count() == 3 && splitOutStageProperty.ElementAt(2) == "Min")
                        {
                            _minimizedView.ViewModel.LowerThreshold_Min = Convert.ToDouble(p.Value);
                        }
                        else
                            _minimizedView.ViewModel.LowerThreshold = Convert.ToDouble(p.Value);
                    }
                    if (splitOutStageProperty.ElementAt(1) == "RMSTC")
                    {
                        if (splitOutStageProperty.Count() == 3 && splitOutStageProperty.ElementAt(2) == "Max")
                        {
                            _minimizedView.ViewModel.RMSTC_Max = Convert.ToDouble(p.Value);
                        }
                        else if (splitOutStageProperty.Count() == 3 && splitOutStageProperty.ElementAt(2) == "Min")
                        {
                            _minimizedView.ViewModel.RMSTC_Min = Convert.ToDouble(p.Value);
                        }
                        else
                            _minimizedView.ViewModel.RMSTC = Convert.ToDouble(p.Value);
                    }
                }
            }
            else
            {
                // Names with four or more tokens address a sub-filter value on one model, so a
                // name like Stage1_B_X_Y becomes property X_Y on model B. Only tokens 2 and 3 are
                // joined, so a fifth token is ignored, and a name with no such property is
                // dropped.
                var lastIndex = splitOutStageProperty.ElementAt(1);
                if (lastIndex == "A")
                {
                    var subFilterTypeProperty = splitOutStageProperty.ElementAt(2) + "_" + splitOutStageProperty.ElementAt(3);
                    var propertyModel = model_A.GetType().GetProperties().SingleOrDefault(x => x.Name == subFilterTypeProperty);
                    if (propertyModel != null)
                    {
                        propertyModel.SetValue(model_A, p.Value);

                    }
                }
                else if (lastIndex == "B")
                {
                    var subFilterTypeProperty = splitOutStageProperty.ElementAt(2) + "_" + splitOutStageProperty.ElementAt(3);
                    var propertyModel = model_B.GetType().GetProperties().SingleOrDefault(x => x.Name == subFilterTypeProperty);
                    // Model B uses the same joined name, and an unknown name is ignored here too.
                    if (propertyModel != null)
                        propertyModel.SetValue(model_B, p.Value);
                }
            }
            //add back now in reverse
            _minimizedView.ViewModel.PropertyChanged += ControlModelsPropertyChanged;
            stage.ControlModels_A.PropertyChanged += ModelPropertyChanged;
            stage.ControlModels_A.SubFilterTypeChanged += _minimizedView.SubFilterTypeChanged;
            stage.ControlModels_B.PropertyChanged += ModelPropertyChanged;
            stage.ControlModels_B.SubFilterTypeChanged += _minimizedView.SubFilterTypeChanged;


        }
        /// <summary>
        /// Reports a change made in the view model to the host. The property is matched by its
        /// exact name first, as for EnableTransferFunction, and then with a Stage_ prefix, so a
        /// Slew change is sent as Stage_Slew. A change with no stored property of either name is
        /// not reported.
        /// </summary>
        private void ControlModelsPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            //need t see which model was updated to feed this back into the updated property method
            var minModel = sender as MinimizedViewModel;
            if (minModel != null)
            {
                var correctProp = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                if (correctProp == null)//Here because we are not applying a prefix for EnableTransferFunction -- NumStages gets diff Stage1,Stage2 type schematics
                {
                    correctProp = _pluginProperties.SingleOrDefault(t => t.Name == "Stage" + "_" + e.PropertyName);
                }
                if (correctProp != null)
                {
                    var propertyInfo = minModel.GetType().GetProperty(e.PropertyName);
                    // The stored property is updated in place before the copy is sent, so
                    // _pluginProperties already holds the new value when NotifyPropertyChanged is
                    // called.
                    correctProp.Value = propertyInfo.GetValue(minModel);

                    // A separate PluginProperty carrying the name, value, owner and usage is sent,
                    // not the stored object itself.
                    var updatedProp = new PluginProperty()
                    {
                        Name = correctProp.Name,
                        Value = correctProp.Value,
                        OwnerUid = correctProp.OwnerUid,
                        PropertyUsage = correctProp.PropertyUsage
                    };

                    var args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(updatedProp);
                    NotifyPropertyChanged(args);
                }
            }
        }
        /// <summary>
        /// Reports a change made in one stage model to the host under the name prefix_property. For
        /// example, Stage1_A plus Frequency gives Stage1_A_Frequency, the same form Configure
        /// splits apart. Nothing is sent, and FilterTypeText is not acted on, while the view's
        /// FilterTypePopupBtnClicked flag is set.
        /// </summary>
        private void ModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            //need t see which model was updated to feed this back into the updated property method
            PluginPropertyChangedEventArgs args = null;
            PluginProperty modelProperty = null;

            var model = sender as RMSBlendControlModel;
            if (model != null && _minimizedView.FilterTypePopupBtnClicked == false)
            {
                // If no stored property has that name, nothing is sent for this change, but a
                // FilterTypeText change is still handled below.
                modelProperty = _pluginProperties.SingleOrDefault(t => t.Name == model.StageNamePrefix + "_" + e.PropertyName);

                // Ordinary properties send the value read back by reflection, without
                // PropertyUsage. FilterType is excluded here and handled by the next branch.
                if (modelProperty != null && e.PropertyName != "FilterType")
                {
                    var propertyInfo = model.GetType().GetProperty(e.PropertyName);
                    modelProperty.Value = propertyInfo.GetValue(model);

                    var updatedProp = new PluginProperty()
                    {
                        Name = modelProperty.Name,
                        Value = modelProperty.Value,
                        OwnerUid = modelProperty.OwnerUid
                    };

                    args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(updatedProp);
                    NotifyPropertyChanged(args);
                }
                // FilterType is sent from the model's own property as an integer and, unlike the
                // branch above, carries the stored PropertyUsage.
                if (modelProperty != null && e.PropertyName == "FilterType")
                {
                    // the filter type changed in the model -- send its value together with the property usage
                    var updatedProp = new PluginProperty()
                    {
                        Name = model.StageNamePrefix + "_" + e.PropertyName,
                        Value = model.FilterType,
                        OwnerUid = modelProperty.OwnerUid,
                        PropertyUsage = modelProperty.PropertyUsage
                    };

                    args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(updatedProp);
                    NotifyPropertyChanged(args);
                }
                // A change of the displayed filter type text makes the model set its filter type
                // from that text, whether or not a stored property matched the name.
                if (e.PropertyName == "FilterTypeText")
                {
                    model.SetFilterTypeFromFilterTypeText();
                }
            }

        }
        /// <summary>
        /// Adds the given number of stages to the view.
        /// </summary>
        /// <param name="_numberOfStagesToAdd"></param>
        public void AddNewStages(int _numberOfStagesToAdd)
        {
            // Stage prefixes here continue from the number of groups already held, and the models
            // of a pair get the "_A" and "_B" suffixes, as in Configure.
            int firstStage = _minimizedView.ViewModel.ControlModels.Count;
            // With 2 groups held and 3 to add, the loop runs for 2, 3 and 4, giving groups Stage2,
            // Stage3 and Stage4. A count of zero or less adds nothing.
            for (int i = firstStage; i < firstStage + _numberOfStagesToAdd; i++)
            {
                // These are the same step sizes and starting values as the stages built in
                // Configure; here the index is formatted with the current culture.
                var LeftModelForStage = new RMSBlendControlModel
                {
                    StageNamePrefix = "Stage" + i.ToString(CultureInfo.CurrentCulture) + "_A",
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
                var RightModelForStage = new RMSBlendControlModel
                {
                    StageNamePrefix = "Stage" + i.ToString(CultureInfo.CurrentCulture) + "_B",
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
                // As in Configure, the handlers are attached and detached before the starting
                // values are set, then attached again after FilterTypeText, so only later edits
                // are reported.
                LeftModelForStage.SubFilterTypeChanged += _minimizedView.SubFilterTypeChanged;
                LeftModelForStage.PropertyChanged += ModelPropertyChanged;
                RightModelForStage.SubFilterTypeChanged += _minimizedView.SubFilterTypeChanged;
                RightModelForStage.PropertyChanged += ModelPropertyChanged;
                //must remove events so they don't get added to inside the constructor.....then add the events back
                LeftModelForStage.SubFilterTypeChanged -= _minimizedView.SubFilterTypeChanged;
                LeftModelForStage.PropertyChanged -= ModelPropertyChanged;
                RightModelForStage.SubFilterTypeChanged -= _minimizedView.SubFilterTypeChanged;
                RightModelForStage.PropertyChanged -= ModelPropertyChanged;
                LeftModelForStage.FilterButtonImage = LeftModelForStage.GetFilterImageUrlForControlModel(LeftModelForStage);
                LeftModelForStage.FilterType = Convert.ToInt32(EFilterTypes.HighShelf, CultureInfo.CurrentCulture);
                LeftModelForStage.ShelvingFilterTypeSelected = EShelvingFilterType.HighShelf.ToString();
                LeftModelForStage.GeneralFilterTypeSelected = EGeneralFilterType.GeneralLowPass.ToString();
                LeftModelForStage.ButterworthFilterTypeSelected = EButterworthFilterType.BesselHighPass.ToString();
                LeftModelForStage.BesselFilterTypeSelected = EButterworthFilterType.BesselLowPass.ToString();
                LeftModelForStage.ChebyshevFilterTypeSelected = EChebyshevFilterType.ChebyshevLowPass.ToString();
                LeftModelForStage.EnabledOrBypassed = true;
                LeftModelForStage.Phase = true;//Normal
                LeftModelForStage.FilterEnabledImage = RightModelForStage.GetFilterImageForFilterTypeText("Filter_LowShelf_Enabled.png");
                LeftModelForStage.FilterBypassedImage = RightModelForStage.GetFilterImageForFilterTypeText("Filter_Bypassed.png");
                RightModelForStage.FilterButtonImage = LeftModelForStage.GetFilterImageUrlForControlModel(LeftModelForStage);
                RightModelForStage.FilterType = Convert.ToInt32(EFilterTypes.HighShelf, CultureInfo.CurrentCulture);
                RightModelForStage.ShelvingFilterTypeSelected = EShelvingFilterType.HighShelf.ToString();
                RightModelForStage.GeneralFilterTypeSelected = EGeneralFilterType.GeneralLowPass.ToString();
                RightModelForStage.ButterworthFilterTypeSelected = EButterworthFilterType.BesselHighPass.ToString();
                RightModelForStage.BesselFilterTypeSelected = EButterworthFilterType.BesselLowPass.ToString();
                RightModelForStage.ChebyshevFilterTypeSelected = EChebyshevFilterType.ChebyshevLowPass.ToString();
                RightModelForStage.EnabledOrBypassed = true;
                RightModelForStage.Phase = true;//Normal
                RightModelForStage.FilterEnabledImage = RightModelForStage.GetFilterImageForFilterTypeText("Filter_LowShelf_Enabled.png");
                RightModelForStage.FilterBypassedImage = RightModelForStage.GetFilterImageForFilterTypeText("Filter_Bypassed.png");

                // This throws if AllFilterTypesKVP has no entry whose value is HighShelf.
                var ft = LeftModelForStage.AllFilterTypesKVP.Where(x => x.Value == EFilterTypes.HighShelf.ToString()).First();
                LeftModelForStage.FilterTypeText = ft.Value;
                RightModelForStage.FilterTypeText = ft.Value;
                //must re-add after binding initializing
                LeftModelForStage.PropertyChanged += ModelPropertyChanged;
                LeftModelForStage.SubFilterTypeChanged += _minimizedView.SubFilterTypeChanged;
                RightModelForStage.PropertyChanged += ModelPropertyChanged;
                RightModelForStage.SubFilterTypeChanged += _minimizedView.SubFilterTypeChanged;
                LeftModelForStage.ControltoGroup = "A";
                RightModelForStage.ControltoGroup = "B";
                // Appending raises ControlModels.Count by one for each group, so the next call to
                // this method starts its numbering after the groups added here.
                _minimizedView.ViewModel.ControlModels.Add(new RMSBlendControlModelGroup(LeftModelForStage,RightModelForStage, "Stage" + i.ToString(CultureInfo.CurrentCulture)));
            }
        }
        #endregion

    }
}
