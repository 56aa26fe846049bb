/*
 * Keeps a list of EQ stage models in sync with the host's plugin properties, and reports edits
 * made in the view back to the host. Configure takes the new, updated and deleted properties owned
 * by this control's Uid. It creates or removes ControlModel stages keyed by a prefix such as EQ0,
 * and writes values into them by reflection from names like EQ0_FilterType or EQ0_Gain_Resolution.
 * Two handlers go the other way: a change on the view model or on a stage is looked up in
 * _pluginProperties by name, stored there, and sent on through NotifyPropertyChanged. Configure
 * unhooks these handlers while it writes, so values arriving from the host are not sent straight
 * back, and it finishes by setting the stage count from the list.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    using DortaTor.Plugins.SigmaStudioControls.Algorithms.TextInEqInternals;
    using DortaTor.TypeDefinitions.Controls;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Plugins;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Globalization;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// A control whose whole view is one Minimized instance created in the constructor; that
    /// instance and its view model live as long as the control does.
    /// </summary>
    public sealed class TextInEqUI : BaseSigmaStudioControl
    {
        /// <summary>
        /// Created once and returned from every GetView call; its ViewModel holds the stage list
        /// that Configure edits.
        /// </summary>
        private Minimized minimizedWindow;
        /// <summary>
        /// Backing field for Uid, which Configure compares with each property's OwnerUid to pick
        /// out the properties meant for this control.
        /// </summary>
        private string uid;

        public TextInEqUI()
        {
            this.minimizedWindow = new Minimized();
            // Stays subscribed for the control's lifetime, except while Configure sets NumStages
            // itself.
            this.minimizedWindow.ViewModel.PropertyChanged += this.ViewModel_PropertyChanged;
        }

        public override string Uid { get => this.uid; set => this.uid = value; }

        #region IControl Interface

        public override object GetView(string theme)
        {
            // The theme argument is not used; every call returns the same instance, so the view
            // keeps its state between calls.
            return minimizedWindow;
        }

        public override string Name => "Text in EQ Control";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Applies a host change in three passes (new, then updated, then deleted properties) and
        /// then recomputes the stage count; a property name is split on '_' into a stage prefix and
        /// a model property name.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Each block runs only if at least one property in that list belongs to this control,
            // and then processes every property of this control in the list.
            if (args.NewProperties.Any(a => a.OwnerUid == this.Uid))
            {
                foreach (var newProp in args.NewProperties.Where(a => a.OwnerUid == this.Uid))
                {
                    // A new 'Number of Stages' only adds missing stages and never removes any; the
                    // final count is taken from the list at the end.
                    if (newProp.Name.Equals("Number of Stages", StringComparison.InvariantCultureIgnoreCase))
                    {
                        // Stages get prefixes EQ0, EQ1, ... in order; a value of 3 adds whichever
                        // of EQ0, EQ1 and EQ2 is not already present, and zero or a negative
                        // value adds none.
                        for (int i = 0; i < Convert.ToInt32(newProp.Value, CultureInfo.CurrentCulture); i++)
                        {
                            // A stage that already has this prefix is left as it is, so repeating
                            // the same count creates no duplicates.
                            if (minimizedWindow.ViewModel.ControlModels.Any(x => x.StageNamePrefix == "EQ" + i.ToString(CultureInfo.CurrentCulture)))
                            {
                                continue;
                            }
                            var newStage = new ControlModel
                            {
                                StageNamePrefix = "EQ" + i.ToString(CultureInfo.CurrentCulture),
                                Boost_Resolution = 1,
                                Q_Resolution = 1,
                                Bandwidth_Resolution = 1,
                                Frequency_Resolution = 1,
                                Gain_Resolution = 1
                            };
                            // The stage gets only its prefix and resolutions here; its handler is
                            // attached so later edits in the view reach the host.
                            newStage.PropertyChanged += this.ControlModel_PropertyChanged;
                            minimizedWindow.ViewModel.ControlModels.Add(newStage);
                        }
                    }
                    else if (newProp.Name.StartsWith("EQ", StringComparison.InvariantCultureIgnoreCase))
                    {
                        // For example, EQ3_Gain_Resolution splits into EQ3, Gain and Resolution;
                        // the first part is the stage prefix.
                        var propDescriptor = newProp.Name.Split('_');
                        ControlModel existingControl = minimizedWindow.ViewModel.ControlModels
                            .FirstOrDefault(x => x.StageNamePrefix == propDescriptor.ElementAt(0));
                        ControlModel currentEditable = null;
                        // A value for a stage not yet in the list creates that stage, so a new
                        // property can add a stage beyond the count given by 'Number of Stages'.
                        if (existingControl == null)
                        {
                            currentEditable = new ControlModel
                            {
                                StageNamePrefix = propDescriptor.ElementAt(0),
                                Boost_Resolution = 1,
                                Frequency_Resolution = 1,
                                Gain_Resolution = 1,
                                Q_Resolution = 1,
                                Bandwidth_Resolution = 1
                            };

                            currentEditable.PropertyChanged += this.ControlModel_PropertyChanged;
                            minimizedWindow.ViewModel.ControlModels.Add(currentEditable);
                            // Looked up again so existingControl points at the stage just added,
                            // since no earlier stage had this prefix.
                            existingControl = minimizedWindow.ViewModel.ControlModels.FirstOrDefault(x => x.StageNamePrefix == propDescriptor.ElementAt(0));
                        }
                        // The handler is off while the value is written, so the setter does not
                        // run ControlModel_PropertyChanged and send the host its own value back;
                        // for a stage created just above, this also lifts the subscription made
                        // there until it is restored below.
                        existingControl.PropertyChanged -= this.ControlModel_PropertyChanged;
                        if (propDescriptor.Length == 2)
                        {
                            // Only a public property whose name matches exactly, case included, is
                            // set; an unknown name is skipped, though the stage stays in the list.
                            var property = existingControl.GetType().GetProperties().SingleOrDefault(x => x.Name == propDescriptor.ElementAt(1));
                            if (property != null)
                            {
                                // FilterType gets an int from Convert.ToInt32, so a string or
                                // other numeric value is converted; every other property receives
                                // the value as it came, so its runtime type has to suit the
                                // property or SetValue throws.
                                if (propDescriptor.ElementAt(1) == "FilterType")
                                {
                                    existingControl.FilterType = Convert.ToInt32(newProp.Value, CultureInfo.CurrentCulture);
                                }
                                else
                                {
                                    property.SetValue(existingControl, newProp.Value);
                                }
                            }
                        }
                        else if (propDescriptor.Length > 2)
                        {
                            // Parts 1 and 2 are joined again, so EQ3_Gain_Resolution sets
                            // Gain_Resolution; any part after the third is dropped.
                            var combinedName = propDescriptor.ElementAt(1) + "_" + propDescriptor.ElementAt(2);
                            var property = existingControl.GetType().GetProperties().SingleOrDefault(x => x.Name == combinedName);
                            if (property != null)
                            {
                                property.SetValue(existingControl, newProp.Value);
                            }
                        }
                        // Re-attached after the write, so each stage ends with exactly one
                        // subscription.
                        existingControl.PropertyChanged += this.ControlModel_PropertyChanged;
                    }
                }
            }
            if (args.UpdatedProperties.Any(a => a.OwnerUid == this.Uid))
            {
                foreach (var propertyUpdate in args.UpdatedProperties.Where(a => a.OwnerUid == this.Uid))
                {
                    if (propertyUpdate.Name.Equals("Number of Stages", StringComparison.InvariantCultureIgnoreCase))
                    {
                        // NumStages is set with the view model handler off, so the host's value is
                        // not reported back as an update; the end of Configure sets it again from
                        // the list count.
                        this.minimizedWindow.ViewModel.PropertyChanged -= this.ViewModel_PropertyChanged;
                        this.minimizedWindow.ViewModel.NumStages = Convert.ToInt32(propertyUpdate.Value, CultureInfo.CurrentCulture);
                        this.minimizedWindow.ViewModel.PropertyChanged += this.ViewModel_PropertyChanged;
                    }
                    else if (propertyUpdate.Name.StartsWith("EQ", StringComparison.InvariantCultureIgnoreCase))
                    {
                        var propDescriptor = propertyUpdate.Name.Split('_');
                        ControlModel existingControl = minimizedWindow.ViewModel.ControlModels
                            .FirstOrDefault(x => x.StageNamePrefix == propDescriptor.ElementAt(0));
                        // Unlike new properties, an update for a stage that is not in the list is
                        // ignored rather than creating the stage.
                        if (existingControl != null)
                        {
                            // Same unhook, write and re-attach sequence as for new properties,
                            // with the same name-splitting and FilterType rules.
                            existingControl.PropertyChanged -= this.ControlModel_PropertyChanged;
                            if (propDescriptor.Length == 2)
                            {
                                var property = existingControl.GetType().GetProperties().SingleOrDefault(x => x.Name == propDescriptor.ElementAt(1));
                                if (property != null)
                                {
                                    if (propDescriptor.ElementAt(1) == "FilterType")
                                    {
                                        existingControl.FilterType = Convert.ToInt32(propertyUpdate.Value, CultureInfo.CurrentCulture);
                                    }
                                    else
                                    {
                                        property.SetValue(existingControl, propertyUpdate.Value);
                                    }
                                }
                            }
                            else if (propDescriptor.Length > 2)
                            {
                                var combinedName = propDescriptor.ElementAt(1) + "_" + propDescriptor.ElementAt(2);
                                var property = existingControl.GetType().GetProperties().SingleOrDefault(x => x.Name == combinedName);
                                if (property != null)
                                {
                                    property.SetValue(existingControl, propertyUpdate.Value);
                                }
                            }
                            existingControl.PropertyChanged += this.ControlModel_PropertyChanged;

                        }
                    }
                }
            }
            if (args.DeletedProperties.Any(a => a.OwnerUid == this.Uid))
            {
                foreach (var deletedProperty in args.DeletedProperties)
                {
                    // The stage is matched by its exact prefix, so "EQ1" does not match a stage
                    // named "EQ10"; the first match in list order is the one removed.
                    if (deletedProperty.Name.Contains("EQ"))
                    {
                        // Only the prefix before the first '_' is used, so deleting any one
                        // property of a stage, such as EQ2_Q_Resolution, removes the whole EQ2
                        // stage.
                        var propDescriptor = deletedProperty.Name.Split('_');
                        if (minimizedWindow.ViewModel.ControlModels.Any(x =>
                            x.StageNamePrefix == propDescriptor.ElementAt(0)))
                        {
                            var eqControl = minimizedWindow.ViewModel.ControlModels.First(x => x.StageNamePrefix == propDescriptor.ElementAt(0));
                            // Unhooked before removal so the removed stage no longer reports
                            // changes to the host.
                            eqControl.PropertyChanged -= this.ControlModel_PropertyChanged;
                            minimizedWindow.ViewModel.ControlModels.Remove(eqControl);
                        }
                    }
                }
            }
            // The count comes from the list after all three passes. For example, new properties
            // with 'Number of Stages' at 3 and EQ5_FilterType leave EQ0, EQ1, EQ2 and EQ5, so
            // NumStages becomes 4.
            this.minimizedWindow.ViewModel.PropertyChanged -= this.ViewModel_PropertyChanged;
            this.minimizedWindow.ViewModel.NumStages = this.minimizedWindow.ViewModel.ControlModels.Count;
            // First throws InvalidOperationException if _pluginProperties has no 'Number of
            // Stages' entry; the stored value is updated here without sending a notification.
            this._pluginProperties.First(x => x.Name == "Number of Stages").Value = Convert.ToInt32(this.minimizedWindow.ViewModel.NumStages);
            this.minimizedWindow.ViewModel.PropertyChanged += this.ViewModel_PropertyChanged;
        }

        /// <summary>
        /// Forwards a view model change only when a plugin property has exactly the changed
        /// property's name; SingleOrDefault throws if more than one does. The value is read back
        /// from the sender by reflection, stored in _pluginProperties, and sent as a fresh
        /// PluginProperty in UpdatedProperties.
        /// </summary>
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs eventArgs = null;
            var sentModel = sender as MinimizedViewModel;
            if (sentModel != null)
            {
                var final = this._pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                if (final != null)
                {
                    var propInfo = sentModel.GetType().GetProperty(e.PropertyName);
                    final.Value = propInfo.GetValue(sentModel);
                    var pluginProp = new PluginProperty
                    {
                        Name = final.Name,
                        Value = final.Value,
                        OwnerUid = final.OwnerUid
                    };
                    eventArgs = new PluginPropertyChangedEventArgs();
                    eventArgs.UpdatedProperties.Add(pluginProp);
                    this.NotifyPropertyChanged(eventArgs);
                }
            }
        }

        /// <summary>
        /// Builds the plugin property name as prefix, '_' and the changed property, so a
        /// Gain_Resolution change on stage EQ1 looks up EQ1_Gain_Resolution, the same form
        /// Configure splits; a change with no matching plugin property is not sent.
        /// </summary>
        private void ControlModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs eventArgs = null;
            var sentModel = sender as ControlModel;
            if (sentModel != null)
            {
                var final = this._pluginProperties.SingleOrDefault(t => t.Name == (sentModel.StageNamePrefix + "_" + e.PropertyName));
                if (final != null)
                {
                    var propInfo = sentModel.GetType().GetProperty(e.PropertyName);
                    // Reading through GetProperty gives the model's current value, which is stored
                    // in the shared entry and copied into a new PluginProperty, so the event
                    // carries its own object.
                    final.Value = propInfo.GetValue(sentModel);
                    var pluginProp = new PluginProperty
                    {
                        Name = final.Name,
                        Value = final.Value,
                        OwnerUid = final.OwnerUid
                    };
                    eventArgs = new PluginPropertyChangedEventArgs();
                    eventArgs.UpdatedProperties.Add(pluginProp);
                    this.NotifyPropertyChanged(eventArgs);
                }
            }
        }

        #endregion IControl Interface
    }
}
