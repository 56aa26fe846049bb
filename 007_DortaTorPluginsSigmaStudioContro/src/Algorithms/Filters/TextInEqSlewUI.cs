/*
 * Connects the plugin's properties to an equalizer-with-slew control view made of one ControlModel
 * per stage. Configure takes the new, updated and deleted properties owned by this Uid. It creates
 * or removes stage models and writes values into them or into the view model, partly by
 * reflection, then resets the stage count from the models actually present. In the other
 * direction, two PropertyChanged handlers turn edits made in the view model or in a stage model
 * into single-property update notifications through NotifyPropertyChanged. Configure detaches
 * these handlers around its own writes, so incoming values are not sent straight back out.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.TextInEqSlewInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters
{
    /// <summary>
    /// Keeps one view instance for its whole lifetime and mirrors Stage_, Num_Stages, Custom_Slew
    /// and Slew_Type properties into it.
    /// </summary>
    public sealed class TextInEqSlewUI : BaseSigmaStudioControl
    {
        /// <summary>
        /// Returned by GetView for every theme; its ViewModel owns the ControlModels collection
        /// that Configure keeps in step with the Stage_ properties.
        /// </summary>
        private Minimized minimizedUI;
        private string uid;

        public TextInEqSlewUI()
        {
            minimizedUI = new Minimized();
            // Subscribed once here. Configure detaches and reattaches this same handler around its
            // writes, so the subscription stays single as long as each detach is paired with a
            // reattach.
            minimizedUI.ViewModel.PropertyChanged += minimizedUI_SIGNAL_PropertyChanged;
        }

        public override string Uid
        {
            get => uid;
            set => uid = value;
        }

        /// <summary>
        /// The theme argument is ignored and the same instance comes back on every call, so view
        /// state persists across requests.
        /// </summary>
        public override object GetView(string theme) => minimizedUI;

        public override string Name => "Text scaf EQ with Slew";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Handles the three lists in a fixed order: new, then updated, then deleted, and finally
        /// recomputes NumStages. Because deletions run after the other two passes, a stage created
        /// or updated in the same call can still be removed.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // The loop below runs only over the new properties owned by this Uid. This check
            // decides whether the loop runs at all.
            if (args.NewProperties.Any(a => a.OwnerUid == this.Uid))
            {
                foreach (PluginProperty p in args.NewProperties.Where(a => a.OwnerUid == this.Uid))
                {
                    if (p.Name.Equals("Num_Stages", StringComparison.InvariantCultureIgnoreCase))
                    {
                        // This adds one stage per count, skipping stages already in the list. A
                        // count of zero adds none. Convert runs on every pass, so p.Value must
                        // stay convertible.
                        for (int i = 0; i < Convert.ToInt32(p.Value, CultureInfo.CurrentCulture); i++)
                        {
                            // Stage names are zero-based: a count of 3 yields Stage_0, Stage_1 and
                            // Stage_2. Existing prefixes are skipped, so their current values are
                            // not reset.
                            if (minimizedUI.ViewModel.ControlModels.Any(x => x.StageNamePrefix == "Stage_" + i.ToString(CultureInfo.CurrentCulture)))
                            {
                                continue;
                            }
                            // Resolutions start at 1.0; the Stage_ branch below uses the same
                            // defaults when it has to create a stage itself.
                            ControlModel controlModel = new ControlModel
                            {
                                StageNamePrefix = "Stage_" + i.ToString(CultureInfo.CurrentCulture),
                                Boost_Resolution = 1.0,
                                Q_Resolution = 1.0,
                                Bandwidth_Resolution = 1.0,
                                Frequency_Resolution = 1.0,
                                Gain_Resolution = 1.0,
                            };

                            // Each stage model gets its own subscription, so edits made in the
                            // view flow back out through ControlModels_EQ_SIGNAL_PropertyChanged.
                            controlModel.PropertyChanged += ControlModels_EQ_SIGNAL_PropertyChanged;

                            minimizedUI.ViewModel.ControlModels.Add(controlModel);
                        }
                    }
                    else if (p.Name.StartsWith("Custom_Slew", StringComparison.InvariantCultureIgnoreCase))
                    {
                        // Detaching first keeps any PropertyChanged raised by the setter from
                        // reaching minimizedUI_SIGNAL_PropertyChanged, which would send the value
                        // just received back out as an update. StartsWith means any name beginning
                        // with Custom_Slew lands here.
                        minimizedUI.ViewModel.PropertyChanged -= minimizedUI_SIGNAL_PropertyChanged;
                        minimizedUI.ViewModel.CustomSlew = Convert.ToInt32(p.Value);
                        minimizedUI.ViewModel.PropertyChanged += minimizedUI_SIGNAL_PropertyChanged;
                    }
                    else if (p.Name.StartsWith("Slew_Type", StringComparison.InvariantCultureIgnoreCase))
                    {
                        minimizedUI.ViewModel.PropertyChanged -= minimizedUI_SIGNAL_PropertyChanged;
                        minimizedUI.ViewModel.SlewType = Convert.ToString(p.Value);
                        minimizedUI.ViewModel.PropertyChanged += minimizedUI_SIGNAL_PropertyChanged;
                    }
                    else if (p.Name.StartsWith("Stage_", StringComparison.InvariantCultureIgnoreCase))
                    {
                        // Splitting on '_' turns a name like "A_B_C" into three parts. The first
                        // two parts pick the stage, and the rest names the ControlModel property to
                        // set.
                        string[] attributeName = p.Name.Split('_');
                        // Example: Stage_0_Gain_Resolution splits into Stage, 0, Gain and
                        // Resolution, giving the prefix Stage_0. Any name that passes the
                        // StartsWith check has at least two parts, so ElementAt(1) always exists.
                        string stagePrefix = attributeName.ElementAt(0) + "_" + attributeName.ElementAt(1);
                        ControlModel current = minimizedUI.ViewModel.ControlModels.FirstOrDefault(x => x.StageNamePrefix == stagePrefix);

                        // A property can arrive for a stage that Num_Stages has not created yet.
                        // In this pass such a stage is created on demand with the default
                        // resolutions.
                        if (current == null)
                        {
                            current = new ControlModel
                            {
                                StageNamePrefix = stagePrefix,
                                Boost_Resolution = 1.0,
                                Frequency_Resolution = 1.0,
                                Gain_Resolution = 1.0,
                                Q_Resolution = 1.0,
                                Bandwidth_Resolution = 1.0,
                            };

                            current.PropertyChanged += ControlModels_EQ_SIGNAL_PropertyChanged;
                            minimizedUI.ViewModel.ControlModels.Add(current);
                            current = minimizedUI.ViewModel.ControlModels.FirstOrDefault(x => x.StageNamePrefix == stagePrefix);
                        }

                        // Detached while writing so a reflected SetValue does not trigger an
                        // outgoing notification; it is reattached after both branches.
                        current.PropertyChanged -= ControlModels_EQ_SIGNAL_PropertyChanged;

                        if (attributeName.Length <= 2)
                        {
                            // With exactly two parts, the second part is taken as the property
                            // name. SingleOrDefault gives null when no property has that name, and
                            // the value is then dropped.
                            PropertyInfo attribute = current.GetType().GetProperties().SingleOrDefault(x => x.Name == attributeName.ElementAt(1));

                            if (attribute != null)
                            {
                                // FilterType is converted to int explicitly. Other properties
                                // receive p.Value as it is, and SetValue throws if its runtime
                                // type does not fit the property.
                                if (attributeName.ElementAt(1) == "FilterType")
                                {
                                    ((ControlModel)current).FilterType = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                                }
                                else
                                {
                                    attribute.SetValue(current, p.Value);
                                }
                            }
                        }
                        else
                        {
                            // For names with three or more parts, the parts after the stage index
                            // are joined again with '_' to form the property name.
                            string propName = string.Join("_", attributeName.Skip(2));
                            // Example: Stage_0_Gain_Resolution gives propName Gain_Resolution.
                            // Names that match no property are skipped without error.
                            PropertyInfo attribute = current.GetType().GetProperties().SingleOrDefault(x => x.Name == propName);

                            if (attribute != null)
                            {
                                attribute.SetValue(current, p.Value);
                            }
                        }

                        current.PropertyChanged += ControlModels_EQ_SIGNAL_PropertyChanged;
                    }
                }
            }

            // Updates use the same dispatch as new properties, with two differences: Num_Stages
            // only sets NumStages, and a Stage_ update for a stage that is not present is ignored
            // rather than creating it.
            if (args.UpdatedProperties.Any(a => a.OwnerUid == this.Uid))
            {
                foreach (PluginProperty p in args.UpdatedProperties.Where(a => a.OwnerUid == this.Uid))
                {
                    if (p.Name.Equals("Num_Stages", StringComparison.InvariantCultureIgnoreCase))
                    {
                        _ = minimizedUI.ViewModel.NumStages;

                        minimizedUI.ViewModel.PropertyChanged -= minimizedUI_SIGNAL_PropertyChanged;

                        // Nothing in this branch adds or removes ControlModels, and at the end of
                        // Configure NumStages is overwritten with ControlModels.Count.
                        minimizedUI.ViewModel.NumStages = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);

                        minimizedUI.ViewModel.PropertyChanged += minimizedUI_SIGNAL_PropertyChanged;
                    }
                    else if (p.Name.StartsWith("Custom_Slew", StringComparison.InvariantCultureIgnoreCase))
                    {
                        minimizedUI.ViewModel.PropertyChanged -= minimizedUI_SIGNAL_PropertyChanged;
                        minimizedUI.ViewModel.CustomSlew = Convert.ToInt32(p.Value);
                        minimizedUI.ViewModel.PropertyChanged += minimizedUI_SIGNAL_PropertyChanged;
                    }
                    else if (p.Name.StartsWith("Slew_Type", StringComparison.InvariantCultureIgnoreCase))
                    {
                        minimizedUI.ViewModel.PropertyChanged -= minimizedUI_SIGNAL_PropertyChanged;
                        minimizedUI.ViewModel.SlewType = Convert.ToString(p.Value);
                        minimizedUI.ViewModel.PropertyChanged += minimizedUI_SIGNAL_PropertyChanged;
                    }
                    else if (p.Name.StartsWith("Stage_", StringComparison.InvariantCultureIgnoreCase))
                    {
                        string[] attributeName = p.Name.Split('_');
                        string stagePrefix = attributeName.ElementAt(0) + "_" + attributeName.ElementAt(1);
                        ControlModel current = minimizedUI.ViewModel.ControlModels.FirstOrDefault(x => x.StageNamePrefix == stagePrefix);

                        if (current != null)
                        {
                            current.PropertyChanged -= ControlModels_EQ_SIGNAL_PropertyChanged;

                            if (attributeName.Length <= 2)
                            {
                                PropertyInfo attribute = current.GetType().GetProperties().SingleOrDefault(x => x.Name == attributeName.ElementAt(1));

                                if (attribute != null)
                                {
                                    if (attributeName.ElementAt(1) == "FilterType")
                                    {
                                        ((ControlModel)current).FilterType = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                                    }
                                    else
                                    {
                                        attribute.SetValue(current, p.Value);
                                    }
                                }
                            }
                            else
                            {
                                string propName = string.Join("_", attributeName.Skip(2));
                                PropertyInfo attribute = current.GetType().GetProperties().SingleOrDefault(x => x.Name == propName);

                                if (attribute != null)
                                {
                                    attribute.SetValue(current, p.Value);
                                }
                            }

                            current.PropertyChanged += ControlModels_EQ_SIGNAL_PropertyChanged;
                        }
                    }
                }
            }

            // Deleting any property of a stage removes the whole stage model; for example,
            // deleting Stage_1_Gain drops Stage_1 with all its values.
            if (args.DeletedProperties.Any(a => a.OwnerUid == this.Uid))
            {
                foreach (PluginProperty p in args.DeletedProperties)
                {
                    // Matching uses Contains on the property name and the exact stage prefix. Only
                    // the first matching stage is removed for each deleted property.
                    if (p.Name.Contains("Stage_"))
                    {
                        string[] attributeName = p.Name.Split('_');
                        string stagePrefix = attributeName.ElementAt(0) + "_" + attributeName.ElementAt(1);

                        if (minimizedUI.ViewModel.ControlModels.Any(x => x.StageNamePrefix == stagePrefix))
                        {
                            ControlModel current = minimizedUI.ViewModel.ControlModels.First(x => x.StageNamePrefix == stagePrefix);
                            // Detached before removal so the removed model no longer sends updates
                            // through this control.
                            current.PropertyChanged -= ControlModels_EQ_SIGNAL_PropertyChanged;
                            _ = minimizedUI.ViewModel.ControlModels.Remove(current);
                        }
                    }
                }
            }

            // Runs on every Configure call, even when no list held properties for this Uid.
            // Example: with three stages present and one deleted, NumStages becomes 2, and 2 is
            // also written into the Num_Stages plugin property. First throws if _pluginProperties
            // has no entry with that name.
            minimizedUI.ViewModel.PropertyChanged -= minimizedUI_SIGNAL_PropertyChanged;
            minimizedUI.ViewModel.NumStages = minimizedUI.ViewModel.ControlModels.Count;
            _pluginProperties.First(x => x.Name == "Num_Stages").Value = Convert.ToInt32(minimizedUI.ViewModel.NumStages);
            minimizedUI.ViewModel.PropertyChanged += minimizedUI_SIGNAL_PropertyChanged;
        }

        /// <summary>
        /// Forwards an edit of a view-model property only when its name exactly equals a plugin
        /// property name; other names are ignored. The stored plugin property takes the current
        /// value, read by reflection, and a copy is sent alone in UpdatedProperties.
        /// </summary>
        private void minimizedUI_SIGNAL_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (sender is MinimizedViewModel viewModel)
            {
                PluginPropertyChangedEventArgs args = null;
                // SingleOrDefault throws if two plugin properties share the same name.
                PluginProperty attr = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);

                if (attr != null)
                {
                    PropertyInfo prop = viewModel.GetType().GetProperty(e.PropertyName);
                    attr.Value = prop.GetValue(viewModel);

                    PluginProperty pluginProp = new PluginProperty
                    {
                        Name = attr.Name,
                        Value = attr.Value,
                        OwnerUid = attr.OwnerUid,
                    };

                    args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(pluginProp);

                    this.NotifyPropertyChanged(args);
                }
            }
        }

        /// <summary>
        /// Maps stage edits to plugin property names by putting the stage prefix in front; for
        /// example, Gain on Stage_2 maps to Stage_2_Gain. The value is then stored and sent the
        /// same way as in minimizedUI_SIGNAL_PropertyChanged.
        /// </summary>
        private void ControlModels_EQ_SIGNAL_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (sender is ControlModel control)
            {
                PluginPropertyChangedEventArgs args = null;
                PluginProperty attr = _pluginProperties.SingleOrDefault(t => t.Name == control.StageNamePrefix + "_" + e.PropertyName);

                if (attr != null)
                {
                    PropertyInfo prop = control.GetType().GetProperty(e.PropertyName);
                    attr.Value = prop.GetValue(control);

                    PluginProperty pluginProp = new PluginProperty
                    {
                        Name = attr.Name,
                        Value = attr.Value,
                        OwnerUid = attr.OwnerUid,
                    };

                    args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(pluginProp);

                    this.NotifyPropertyChanged(args);
                }

                // Custom_Slew is also sent under the unprefixed name with this Uid, in a separate
                // notification. This happens whether or not a prefixed entry was found above.
                if (e.PropertyName == "Custom_Slew")
                {
                    PluginProperty pluginProp = new PluginProperty
                    {
                        Name = "Custom_Slew",
                        Value = control.CustomSlew,
                        OwnerUid = this.Uid,
                    };

                    args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(pluginProp);

                    this.NotifyPropertyChanged(args);
                }
            }
        }
    }
}
