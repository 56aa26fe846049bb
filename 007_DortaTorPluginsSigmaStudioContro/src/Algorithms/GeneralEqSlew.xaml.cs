/*
 * Links host plugin properties to an EQ-and-slew panel made of one model per filter stage.
 * Configure takes batches of new, updated and deleted properties. From them it creates stage
 * models, sets model properties by reflection and sets the view model's slew values. It ends by
 * setting the stage count from the number of models and writing that count into the numStages
 * plugin property. In the other direction, two PropertyChanged handlers turn edits in the view
 * model and in each stage model into one-property updates passed to NotifyPropertyChanged. The
 * matching handler is detached while Configure writes host values, so those values are not sent
 * back to the host.
 */
using DortaTor.Plugins.SigmaStudioControls.Algorithms.GeneralEqSlewInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    /// <summary>
    /// Plugin control whose one view instance holds both the shared slew settings and the list of
    /// stage models that Configure builds and keeps in step with the host.
    /// </summary>
    public sealed class GeneralEqSlewUI : BaseSigmaStudioControl
    {        
        /// <summary>
        /// Created once in the constructor and returned by GetView. Its ViewModel owns
        /// ControlModels, which is the list of stages this class adds to and removes from.
        /// </summary>
        private Minimized GeneralEqSlewMinimized;


        /// <summary>
        /// The view-model handler is attached here, so edits to view-model properties are forwarded
        /// to the host from the start, before any Configure call.
        /// </summary>
        public GeneralEqSlewUI()
        {
            GeneralEqSlewMinimized = new Minimized();                        
            GeneralEqSlewMinimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
            
        }

        #region Base Implementation

        /// <summary>
        /// The theme argument is not used. The same instance is returned on every call.
        /// </summary>
        public override object GetView(string theme) => GeneralEqSlewMinimized;

        private string uid;
        /// <summary>
        /// Configure compares each property's OwnerUid with this value to decide which new and
        /// updated properties belong to this control.
        /// </summary>
        public override string Uid
        {
            get => uid;
            set => uid = value;
        }

        public override string Name => "General EQ & Slew";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Applies one batch of property changes from the host in a fixed order: new properties,
        /// then updated ones, then deleted ones, then a refresh of the stage count. Stage models
        /// may be created by the numStages value or by the first property that names a stage,
        /// whichever comes first.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // Each block runs only if at least one property in it belongs to this control. The new
            // and updated blocks then process only this control's properties.
            if (args.NewProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (var newProperty in args.NewProperties.Where(a => a.OwnerUid == Uid))
                {
                    if (newProperty.Name.Equals("numStages", StringComparison.InvariantCultureIgnoreCase))
                    {
                        // The count is read from the property value with the current culture. Zero
                        // or a negative value creates no stages. A stage is added for each index
                        // that has no model yet, so stages already built from their properties
                        // are not added again.
                        for (int i = 0; i < Convert.ToInt32(newProperty.Value, CultureInfo.CurrentCulture); i++)
                        {
                            if (GeneralEqSlewMinimized.ViewModel.ControlModels.Any(x => x.StageNamePrefix == "gEqSlewStage" + i.ToString(CultureInfo.CurrentCulture)))
                            {
                                continue;
                            }
                            // The prefix is built from the loop index, so stage 0 gets
                            // "gEqSlewStage0". Later property names such as
                            // "gEqSlewStage0_Frequency" are matched back to this model through
                            // that prefix. The step resolutions are the same ones used when a
                            // stage is created from its own property.
                            GeneralEqSlewControlModel localControlModel = new GeneralEqSlewControlModel
                            {
                                StageNamePrefix = "gEqSlewStage" + i.ToString(CultureInfo.CurrentCulture),
                                Filter1Gain_Resolution = 0.01,
                                Filter2Gain_Resolution = 0.01,
                                Frequency_Resolution = 0.1,
                                Frequency2_Resolution = 0.1,
                                BoostB_Resolution = 1.0,
                                BoostT_Resolution = 1.0,
                                Boost_Resolution = 0.01,
                                Gain_Resolution = 0.01,
                                Q_Resolution = 0.01,
                                Ripple_Resolution = 0.1,
                                Bandwidth_Resolution = 0.01,
                                Slope_Resolution = 0.01
                            };

                            #region Disable Notification events to avoid circular calls
                            // Adding and then removing the same two handlers leaves neither
                            // attached. The default values set below therefore produce no updates
                            // to the host.
                            localControlModel.SubFilterTypeChanged += GeneralEqSlewMinimized.SubFilterTypeChanged;
                            localControlModel.PropertyChanged += LocalControlModel_PropertyChanged;

                            localControlModel.SubFilterTypeChanged -= GeneralEqSlewMinimized.SubFilterTypeChanged;
                            localControlModel.PropertyChanged -= LocalControlModel_PropertyChanged;
                            #endregion //Disable Notification events to avoid circular calls
                            

                            // Every new stage starts as a general low-pass. FilterType holds the
                            // integer value of the enum member, and each family's selection gets a
                            // default member name.
                            localControlModel.FilterType = Convert.ToInt32(DortaTor.TypeDefinitions.Modules.EFilterTypes.GeneralLowPass, CultureInfo.CurrentCulture);
                            localControlModel.ShelvingFilterTypeSelected = DortaTor.TypeDefinitions.Modules.EShelvingFilterType.LowShelf.ToString();
                            localControlModel.GeneralFilterTypeSelected = DortaTor.TypeDefinitions.Modules.EGeneralFilterType.GeneralLowPass.ToString();
                            localControlModel.ButterworthFilterTypeSelected = DortaTor.TypeDefinitions.Modules.EButterworthFilterType.ButterworthLowPass.ToString();
                            localControlModel.BesselFilterTypeSelected = DortaTor.TypeDefinitions.Modules.EButterworthFilterType.ButterworthLowPass.ToString();
                            localControlModel.ChebyshevFilterTypeSelected = DortaTor.TypeDefinitions.Modules.EChebyshevFilterType.ChebyshevLowPass.ToString();

                            // First throws if AllFilterTypesKVP has no entry whose text is the
                            // GeneralLowPass name, so that list must contain it.
                            KeyValuePair<int, string> defaultFilterType = localControlModel.AllFilterTypesKVP.Where(x => x.Value == DortaTor.TypeDefinitions.Modules.EFilterTypes.GeneralLowPass.ToString()).First();
                            localControlModel.FilterTypeText = defaultFilterType.Value;

                            #region Reenable Notifications
                            // The handlers are attached again before the model joins the list, so
                            // later edits to this stage reach the host and the sub-filter handler.
                            localControlModel.PropertyChanged += LocalControlModel_PropertyChanged;
                            localControlModel.SubFilterTypeChanged += GeneralEqSlewMinimized.SubFilterTypeChanged;
                            #endregion //Reenable Notifications
                            GeneralEqSlewMinimized.ViewModel.ControlModels.Add(localControlModel);
                        }
                    }
                    //Update GeneralEqSlew Custom Slew
                    else if (newProperty.Name.StartsWith("gEQSlew_customSlew", StringComparison.InvariantCultureIgnoreCase))
                    {
                        // The handler is detached while the host value is written. Otherwise
                        // ViewModel_PropertyChanged would report the same value back as an update.
                        GeneralEqSlewMinimized.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
                        GeneralEqSlewMinimized.ViewModel.CustomSlew = Convert.ToInt32(newProperty.Value);
                        GeneralEqSlewMinimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
                    }
                    //Update GeneralEqSlew Slew Type
                    else if (newProperty.Name.StartsWith("gEQSlew_slewType", StringComparison.InvariantCultureIgnoreCase))
                    {
                        GeneralEqSlewMinimized.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
                        GeneralEqSlewMinimized.ViewModel.SlewType = Convert.ToString(newProperty.Value);
                        GeneralEqSlewMinimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
                    }
                    //Update GeneralEqSlew PROPERTIES.
                    else if (newProperty.Name.StartsWith("gEqSlewStage", StringComparison.InvariantCultureIgnoreCase))
                    {
                        // Splitting on '_' gives the stage prefix first. "gEqSlewStage2_Q" gives
                        // ["gEqSlewStage2", "Q"], and Split always returns at least one element,
                        // so part 0 exists. The prefix lookup that follows is case-sensitive,
                        // unlike the StartsWith test above.
                        string[] allPropertiesForThisStage = newProperty.Name.Split('_');
                        var existingControlModel = GeneralEqSlewMinimized.ViewModel.ControlModels.FirstOrDefault(x => x.StageNamePrefix == allPropertiesForThisStage.ElementAt(0));
                        GeneralEqSlewControlModel controlModelToUpdate = null;
                        #region Create a new Control Model
                        // A stage property can arrive before numStages has created its stage. In
                        // that case the stage is built here with the same defaults, so the value
                        // is not lost.
                        if (existingControlModel == null)
                        {
                            controlModelToUpdate = new GeneralEqSlewControlModel
                            {
                                StageNamePrefix = allPropertiesForThisStage.ElementAt(0),
                                Filter1Gain_Resolution = 0.01,
                                Filter2Gain_Resolution = 0.01,
                                Frequency_Resolution = 0.1,
                                Frequency2_Resolution = 0.1,
                                BoostB_Resolution = 1.0,
                                BoostT_Resolution = 1.0,
                                Boost_Resolution = 0.01,
                                Gain_Resolution = 0.01,
                                Q_Resolution = 0.01,
                                Ripple_Resolution = 0.1,
                                Bandwidth_Resolution = 0.01,
                                Slope_Resolution = 0.01
                            };

                            #region Disable Notification events to avoid circular calls
                            controlModelToUpdate.SubFilterTypeChanged += GeneralEqSlewMinimized.SubFilterTypeChanged;
                            controlModelToUpdate.PropertyChanged += LocalControlModel_PropertyChanged;
                            controlModelToUpdate.SubFilterTypeChanged -= GeneralEqSlewMinimized.SubFilterTypeChanged;
                            controlModelToUpdate.PropertyChanged -= LocalControlModel_PropertyChanged;
                            #endregion //Disable Notification events to avoid circular calls

                            controlModelToUpdate.FilterType = Convert.ToInt32(DortaTor.TypeDefinitions.Modules.EFilterTypes.GeneralLowPass, CultureInfo.CurrentCulture);
                            controlModelToUpdate.ShelvingFilterTypeSelected = DortaTor.TypeDefinitions.Modules.EShelvingFilterType.LowShelf.ToString();
                            controlModelToUpdate.GeneralFilterTypeSelected = DortaTor.TypeDefinitions.Modules.EGeneralFilterType.GeneralLowPass.ToString();
                            controlModelToUpdate.ButterworthFilterTypeSelected = DortaTor.TypeDefinitions.Modules.EButterworthFilterType.ButterworthLowPass.ToString();
                            controlModelToUpdate.BesselFilterTypeSelected = DortaTor.TypeDefinitions.Modules.EButterworthFilterType.ButterworthLowPass.ToString();
                            controlModelToUpdate.ChebyshevFilterTypeSelected = DortaTor.TypeDefinitions.Modules.EChebyshevFilterType.ChebyshevLowPass.ToString();

                            KeyValuePair<int, string> defaultFilterType = controlModelToUpdate.AllFilterTypesKVP.Where(x => x.Value == DortaTor.TypeDefinitions.Modules.EFilterTypes.GeneralLowPass.ToString()).First();
                            controlModelToUpdate.FilterTypeText = defaultFilterType.Value;

                            #region Reenable Notifications
                            controlModelToUpdate.PropertyChanged += LocalControlModel_PropertyChanged;
                            controlModelToUpdate.SubFilterTypeChanged += GeneralEqSlewMinimized.SubFilterTypeChanged;
                            #endregion //Reenable Notifications

                            GeneralEqSlewMinimized.ViewModel.ControlModels.Add(controlModelToUpdate);
                            // Looked up again so that the code below works on the model now stored
                            // in the list.
                            existingControlModel = GeneralEqSlewMinimized.ViewModel.ControlModels.FirstOrDefault(x => x.StageNamePrefix == allPropertiesForThisStage.ElementAt(0));
                        }
                        #endregion //Create a new Control Model

                        #region Disable Notifications
                        // Both handlers are detached while the host value is applied. The
                        // reflection writes below then raise no updates back to the host.
                        existingControlModel.PropertyChanged -= LocalControlModel_PropertyChanged;
                        existingControlModel.SubFilterTypeChanged -= GeneralEqSlewMinimized.SubFilterTypeChanged;
                        #endregion //Disable Notifications

                        //Update control model
                        if (allPropertiesForThisStage.Length == 2)
                        {
                            // A name with no matching public property on the model is skipped
                            // without error. A name that is only a prefix, with no '_', has no
                            // part 1 and is skipped.
                            var matchingProperty = existingControlModel.GetType().GetProperties().SingleOrDefault(x => x.Name == allPropertiesForThisStage.ElementAt(1));
                            if (matchingProperty != null)
                            {
                                // FilterType is converted to an integer.
                                // GetFilterImageUrlForFilterType is then called with the model
                                // after the new value is in place.
                                if (allPropertiesForThisStage.ElementAt(1) == "FilterType")
                                {
                                    existingControlModel.FilterType = Convert.ToInt32(newProperty.Value, CultureInfo.CurrentCulture);
                                    existingControlModel.GetFilterImageUrlForFilterType(existingControlModel);
                                }
                                else if (allPropertiesForThisStage.ElementAt(1) == "Filter1FirstOrderType")
                                {
                                    int filterTypeForFilter1FirstOrder = Convert.ToInt32(newProperty.Value, CultureInfo.CurrentCulture);
                                    // 0, 1 and 2 select highpass, lowpass and allpass. Any other
                                    // number leaves Filter1FirstOrderType as it was.
                                    if (filterTypeForFilter1FirstOrder == 0)
                                        existingControlModel.Filter1FirstOrderType = DortaTor.TypeDefinitions.Modules.EFirstOrderFilterType.Highpass;
                                    else if (filterTypeForFilter1FirstOrder == 1)
                                        existingControlModel.Filter1FirstOrderType = DortaTor.TypeDefinitions.Modules.EFirstOrderFilterType.Lowpass;
                                    else if (filterTypeForFilter1FirstOrder == 2)
                                        existingControlModel.Filter1FirstOrderType = DortaTor.TypeDefinitions.Modules.EFirstOrderFilterType.Allpass;
                                }
                                else if (allPropertiesForThisStage.ElementAt(1) == "Filter2FirstOrderType")
                                {
                                    int filterTypeForFilter2FirstOrder = Convert.ToInt32(newProperty.Value, CultureInfo.CurrentCulture);
                                    // The same mapping as for Filter1: 0 is highpass, 1 is
                                    // lowpass, 2 is allpass, and other numbers change nothing.
                                    if (filterTypeForFilter2FirstOrder == 0)
                                        existingControlModel.Filter2FirstOrderType = DortaTor.TypeDefinitions.Modules.EFirstOrderFilterType.Highpass;
                                    else if (filterTypeForFilter2FirstOrder == 1)
                                        existingControlModel.Filter2FirstOrderType = DortaTor.TypeDefinitions.Modules.EFirstOrderFilterType.Lowpass;
                                    else if (filterTypeForFilter2FirstOrder == 2)
                                        existingControlModel.Filter2FirstOrderType = DortaTor.TypeDefinitions.Modules.EFirstOrderFilterType.Allpass;
                                }
                                else
                                    matchingProperty.SetValue(existingControlModel, newProperty.Value);
                            }
                        }
                        else if (allPropertiesForThisStage.Length > 2)
                        {
                            // For names with three or more parts, parts 1 and 2 are joined again.
                            // "gEqSlewStage3_Q_Resolution" becomes "Q_Resolution", and any part
                            // after index 2 is ignored.
                            var propertyName = allPropertiesForThisStage.ElementAt(1) + "_" + allPropertiesForThisStage.ElementAt(2);
                            var matchingProperty = existingControlModel.GetType().GetProperties().SingleOrDefault(x => x.Name == propertyName);
                            if (matchingProperty != null)
                            {
                                matchingProperty.SetValue(existingControlModel, newProperty.Value);
                            }
                        }

                        #region Reenable Notifications
                        existingControlModel.PropertyChanged += LocalControlModel_PropertyChanged;
                        existingControlModel.SubFilterTypeChanged += GeneralEqSlewMinimized.SubFilterTypeChanged;
                        #endregion //Reenable Notifications
                    }
                }
            }

            // Updated properties follow the same name rules as new ones. Unlike the new-property
            // path, an update for a stage with no model is dropped instead of creating the stage.
            if (args.UpdatedProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (var updatedProperty in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                {
                    if (updatedProperty.Name.Equals("numStages", StringComparison.InvariantCultureIgnoreCase))
                    {
                        // The view model gets the host's count here. The refresh at the end of
                        // Configure then sets NumStages again from the number of stage models.
                        GeneralEqSlewMinimized.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
                        GeneralEqSlewMinimized.ViewModel.NumStages = Convert.ToInt32(updatedProperty.Value, CultureInfo.CurrentCulture);                        
                        GeneralEqSlewMinimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
                    }
                    //Update GeneralEqSlew Custom Slew
                    else if (updatedProperty.Name.StartsWith("gEQSlew_customSlew", StringComparison.InvariantCultureIgnoreCase))
                    {
                        GeneralEqSlewMinimized.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
                        GeneralEqSlewMinimized.ViewModel.CustomSlew = Convert.ToInt32(updatedProperty.Value);
                        GeneralEqSlewMinimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
                    }
                    //Update GeneralEqSlew Slew Type
                    else if (updatedProperty.Name.StartsWith("gEQSlew_slewType", StringComparison.InvariantCultureIgnoreCase))
                    {
                        GeneralEqSlewMinimized.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
                        GeneralEqSlewMinimized.ViewModel.SlewType = Convert.ToString(updatedProperty.Value);
                        GeneralEqSlewMinimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
                    }
                    //Update GeneralEqSlew PROPERTIES.
                    else if (updatedProperty.Name.StartsWith("gEqSlewStage", StringComparison.InvariantCultureIgnoreCase))
                    {
                        // Only an existing stage is changed. A prefix with no model skips the
                        // whole update.
                        string[] allPropertiesForThisStage = updatedProperty.Name.Split('_');
                        var existingControlModel = GeneralEqSlewMinimized.ViewModel.ControlModels.FirstOrDefault(x => x.StageNamePrefix == allPropertiesForThisStage.ElementAt(0));
                        if (existingControlModel != null)
                        {
                            // Only PropertyChanged is detached during this update.
                            // SubFilterTypeChanged stays attached.
                            existingControlModel.PropertyChanged -= LocalControlModel_PropertyChanged;
                            if (allPropertiesForThisStage.Length == 2)
                            {
                                var matchingProperty = existingControlModel.GetType().GetProperties().SingleOrDefault(x => x.Name == allPropertiesForThisStage[1]);
                                if (matchingProperty != null)
                                {
                                    if (allPropertiesForThisStage[1] == "FilterType")
                                    {
                                        existingControlModel.FilterType = Convert.ToInt32(updatedProperty.Value, CultureInfo.CurrentCulture);
                                        existingControlModel.GetFilterImageUrlForFilterType(existingControlModel);
                                    }
                                    else if (allPropertiesForThisStage[1] == "Filter1FirstOrderType")
                                    {
                                        // 0, 1 and 2 map to highpass, lowpass and allpass. Other
                                        // numbers leave the value unchanged.
                                        int filterTypeForFilter1FirstOrder = Convert.ToInt32(updatedProperty.Value);
                                        if (filterTypeForFilter1FirstOrder == 0)
                                            existingControlModel.Filter1FirstOrderType = DortaTor.TypeDefinitions.Modules.EFirstOrderFilterType.Highpass;
                                        if (filterTypeForFilter1FirstOrder == 1)
                                            existingControlModel.Filter1FirstOrderType = DortaTor.TypeDefinitions.Modules.EFirstOrderFilterType.Lowpass;
                                        if (filterTypeForFilter1FirstOrder == 2)
                                            existingControlModel.Filter1FirstOrderType = DortaTor.TypeDefinitions.Modules.EFirstOrderFilterType.Allpass;
                                    }
                                    else if (allPropertiesForThisStage[1] == "Filter2FirstOrderType")
                                    {
                                        // The same mapping for Filter2: 0, 1 and 2 give highpass,
                                        // lowpass and allpass, and any other number is ignored.
                                        int filterTypeForFilter2FirstOrder = Convert.ToInt32(updatedProperty.Value);
                                        if (filterTypeForFilter2FirstOrder == 0)
                                            existingControlModel.Filter2FirstOrderType = DortaTor.TypeDefinitions.Modules.EFirstOrderFilterType.Highpass;
                                        if (filterTypeForFilter2FirstOrder == 1)
                                            existingControlModel.Filter2FirstOrderType = DortaTor.TypeDefinitions.Modules.EFirstOrderFilterType.Lowpass;
                                        if (filterTypeForFilter2FirstOrder == 2)
                                            existingControlModel.Filter2FirstOrderType = DortaTor.TypeDefinitions.Modules.EFirstOrderFilterType.Allpass;
                                    }
                                    else
                                        matchingProperty.SetValue(existingControlModel, updatedProperty.Value);
                                }                                    
                            }
                            else if (allPropertiesForThisStage.Length > 2)
                            {
                                // The name is rebuilt from parts 1 and 2, as in the new-property
                                // path, to reach properties whose own name contains '_'.
                                var propertyName = allPropertiesForThisStage.ElementAt(1) + "_" + allPropertiesForThisStage.ElementAt(2);
                                var matchingProperty = existingControlModel.GetType().GetProperties().SingleOrDefault(x => x.Name == propertyName);
                                if (matchingProperty != null)
                                {
                                    matchingProperty.SetValue(existingControlModel, updatedProperty.Value);
                                }
                            }
                            existingControlModel.PropertyChanged += LocalControlModel_PropertyChanged;
                        }
                    }
                }
            }

            // This block runs if any deleted property belongs to this control, but the loop below
            // goes through the whole deleted list.
            if (args.DeletedProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (var deletedProperty in args.DeletedProperties)
                {
                    // Contains is case-sensitive, so the stage prefix must appear in exactly this
                    // casing for the stage to be removed.
                    if (deletedProperty.Name.Contains("gEqSlewStage"))
                    {
                        string[] allPropertiesForThisStage = deletedProperty.Name.Split('_');
                        // The stage is found by exact match on its prefix. Only the first
                        // match is removed, and the loop runs once for each deleted property.
                        if (GeneralEqSlewMinimized.ViewModel.ControlModels.Any(x => x.StageNamePrefix == allPropertiesForThisStage.ElementAt(0)))
                        {
                            GeneralEqSlewControlModel existingControlModel = GeneralEqSlewMinimized.ViewModel.ControlModels.First(x => x.StageNamePrefix == allPropertiesForThisStage.ElementAt(0));
                            // The model is detached from the host-update handler before removal,
                            // so a model that is no longer listed sends nothing to the host.
                            existingControlModel.PropertyChanged -= LocalControlModel_PropertyChanged;
                            GeneralEqSlewMinimized.ViewModel.ControlModels.Remove(existingControlModel);
                        }
                    }
                }
            }

            #region Refresh UI
            // The stage count is taken from the models left after this batch. For example, four
            // stages minus one deleted stage gives 3. That count is written both to the view model
            // and to the numStages plugin property.
            GeneralEqSlewMinimized.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
            GeneralEqSlewMinimized.ViewModel.NumStages = GeneralEqSlewMinimized.ViewModel.ControlModels.Count;
            // First throws InvalidOperationException if no plugin property named numStages exists,
            // so one must be registered before Configure runs.
            _pluginProperties.First(x => x.Name == "numStages").Value = Convert.ToInt32(GeneralEqSlewMinimized.ViewModel.NumStages);
            GeneralEqSlewMinimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
            #endregion //Refresh UI
        }

        /// <summary>
        /// Forwards a view-model property change to the host only when a plugin property has
        /// exactly the same name. The current value is read by reflection, stored in the local
        /// property, and sent as a single updated property.
        /// </summary>
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs targetArgs = null;
            if (sender is MinimizedViewModel vm)
            {                
                var localProperty = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                if (localProperty != null)
                {
                    // The view model must have a public property with the changed name, because
                    // its value is read from that property before the update is built.
                    System.Reflection.PropertyInfo prop = vm.GetType().GetProperty(e.PropertyName);
                    localProperty.Value = prop.GetValue(vm);

                    PluginProperty updatedProperty = new PluginProperty
                    {
                        Name = localProperty.Name,
                        Value = localProperty.Value,
                        OwnerUid = localProperty.OwnerUid
                    };

                    targetArgs = new PluginPropertyChangedEventArgs();
                    targetArgs.UpdatedProperties.Add(updatedProperty);

                    NotifyPropertyChanged(targetArgs);
                }                
            }
        }

        /// <summary>
        /// Forwards an edit in one stage model to the host while the filter-type popup button is
        /// not in the clicked state. The plugin property is found by joining the stage prefix and
        /// the changed property name, so Frequency on "gEqSlewStage1" maps to
        /// "gEqSlewStage1_Frequency".
        /// </summary>
        private void LocalControlModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs targetArgs = null;
            if (sender is GeneralEqSlewControlModel vm && !GeneralEqSlewMinimized.FilterTypePopupBtnClicked)
            {
                var localProperty = _pluginProperties.SingleOrDefault(t => t.Name == vm.StageNamePrefix + "_" + e.PropertyName);
                
                // Every matched property except FilterType is copied into the local plugin
                // property and then sent to the host.
                if (localProperty != null && e.PropertyName != "FilterType")
                {
                    System.Reflection.PropertyInfo prop = vm.GetType().GetProperty(e.PropertyName);
                    localProperty.Value = prop.GetValue(vm);

                    PluginProperty updatedProperty = new PluginProperty
                    {
                        Name = localProperty.Name,
                        Value = localProperty.Value,
                        OwnerUid = localProperty.OwnerUid
                    };

                    targetArgs = new PluginPropertyChangedEventArgs();
                    targetArgs.UpdatedProperties.Add(updatedProperty);

                    NotifyPropertyChanged(targetArgs);
                }
                                    
                // FilterType is sent with the model's current integer value. The stored plugin
                // property value is not updated on this path.
                if (localProperty != null && e.PropertyName == "FilterType")
                {                                                
                    PluginProperty updatedProperty = new PluginProperty
                    {
                        Name = localProperty.Name,
                        Value = vm.FilterType,
                        OwnerUid = localProperty.OwnerUid
                    };

                    targetArgs = new PluginPropertyChangedEventArgs();
                    targetArgs.UpdatedProperties.Add(updatedProperty);

                    NotifyPropertyChanged(targetArgs);
                }
                
                // A change to the filter-type text is handed to the model so that it sets its
                // filter type from that text. Any resulting FilterType change comes back through
                // this handler.
                if (e.PropertyName == "FilterTypeText")
                {
                    vm.SetFilterTypeFromFilterTypeText();
                }
                // This event name carries the shared custom slew value. It is sent under this
                // control's Uid with a fixed property name, not under a stage-prefixed name.
                if (e.PropertyName == "gEQSlew_customSlew")
                {                        
                    //Update GeneralEqSlew Custom Slew
                    PluginProperty updatedProperty = new PluginProperty
                    {
                        Name = "gEQSlew_customSlew",
                        Value = vm.CustomSlew,
                        OwnerUid = this.Uid
                    };

                    targetArgs = new PluginPropertyChangedEventArgs();
                    targetArgs.UpdatedProperties.Add(updatedProperty);

                    NotifyPropertyChanged(targetArgs);
                }
            }
        }

        #endregion //Base Implementation
    }
}
