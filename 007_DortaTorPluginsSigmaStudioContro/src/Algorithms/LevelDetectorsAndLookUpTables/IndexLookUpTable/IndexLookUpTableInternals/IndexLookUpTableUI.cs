using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.LevelDetectorsAndLookUpTables.IndexLookUpTable.IndexLookUpTableInternals
{
    /// <summary>
    /// This class handles the interactions between the view model and the SigmaStudio platform on which the plugin is loaded.
    /// </summary>
    public sealed class IndexLookUpTableUI : BaseSigmaStudioControl
    {
        /// <summary>
        /// Attribute of type Minimized.
        /// </summary>
        private readonly Minimized minimized;

        /// <summary>
        /// Initializes a new instance of the <see cref="IndexLookUpTableUI"/> class.
        /// </summary>
        public IndexLookUpTableUI()
        {
            minimized = new Minimized();
            // Subscribing here sends every view-model change back to the host through
            // _localPropertyChanged.
            minimized.ViewModel.PropertyChanged += _localPropertyChanged;
        }

        /// <summary>
        /// Gets the specific view based on the theme passed.
        /// </summary>
        /// <param name="theme">Theme of Sigma Studio</param>
        /// <returns>The specific UI object.</returns>
        public override object GetView(string theme)
        {
            return minimized;
        }

        /// <summary>
        /// Gets the name of the 'IndexLookUpTable' plugin.
        /// </summary>
        public override string Name => "Index Look Up-Tables";

        /// <summary>
        /// Gets the version of the plugin.
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// This method sets the properties of the UI elements.
        /// </summary>
        /// <param name="sender">object that invokes the method.</param>
        /// <param name="args">PluginPropertyChanged event args.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base runs first, before the control values are applied.
            base.Configure(sender, args);

            // Removed to allow configure to update.
            minimized.ViewModel.PropertyChanged -= _localPropertyChanged;

            // Updating the controls
            foreach (PluginProperty prop in args.NewProperties.Where(p => p.OwnerUid == Uid))
            {
                // New properties are applied before updated ones, so an updated value for the same
                // name wins.
                _setCtrlValues(prop);
            }

            // The handler stays detached through both loops, so values coming from the host are
            // not echoed back to it.
            foreach (PluginProperty prop in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
            {
                _setCtrlValues(prop);
            }

            // Bind it again
            minimized.ViewModel.PropertyChanged += _localPropertyChanged;
        }

        /// <summary>
        /// This method sets the UI visibility and their respective values.
        /// </summary>
        /// <param name="property">PluginProperty object.</param>
        private void _setCtrlValues(PluginProperty property)
        {
            if (property.Name == "NumberOfIndexes")
            {
                // Limits are reset to 2..800 on each update, then the maximum is widened when the
                // host sends a larger count, e.g. 1000 gives a 2..1000 range.
                minimized.ViewModel.NumericUpDownMax = 800;
                minimized.ViewModel.NumericUpDownMin = 2;

                if (minimized.ViewModel.NumericUpDownMax < Convert.ToDouble(property.Value))
                {
                    minimized.ViewModel.NumericUpDownMax = Convert.ToDouble(property.Value);
                }

                // The count is set after the limits so the new value falls within the range.
                minimized.ViewModel.NoOfTableValues = Convert.ToDouble(property.Value);
            }
            else if (property.Name == "IsInDecibels")
            {
                // This only sets the flag; the table is converted only when the change comes from
                // the view model.
                minimized.ViewModel.IsDB = Convert.ToBoolean(property.Value);
            }
            else if (property.Name == "TableValues")
            {
                // The list is copied, so later edits to the host's list do not reach the view
                // model; a value that is not a List<double> throws here.
                minimized.ViewModel.TableValues = (property.Value as List<double>).ToList();
            }
            else if (property.Name == "IsInDecibelsEnabled")
            {
                minimized.ViewModel.IsDBEnabled = Convert.ToBoolean(property.Value);
            }
            else if (property.Name == "IsTableValuesEnabled")
            {
                minimized.ViewModel.IsTableValuesEnabled = Convert.ToBoolean(property.Value);
            }
            else if (property.Name == "Title")
            {
                // The title is always shown in upper case.
                minimized.ViewModel.Title = Convert.ToString(property.Value).ToUpper();
            }
        }

        /// <summary>
        /// This method creates a new event and notifies the platform about them with their new/updated values.
        /// </summary>
        /// <param name="sender">Object that invokes the method(MinimizedViewModel).</param>
        /// <param name="args">PropertyChanged event arguments(containing a new value, property name and other specific details).</param>
        private void _localPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            PluginPropertyChangedEventArgs pluginChangedArgs = null;

            if (sender is MinimizedViewModel ctrl)
            {
                // Getting the new value from the view model and assigning it to the _pluginProperties variable.
                PluginProperty toBeUpdated = _pluginProperties.SingleOrDefault(t => t.Name == args.PropertyName);

                if (toBeUpdated != null)
                {
                    // The view-model property is found by name; the event names "NumberOfIndexes"
                    // and "IsInDecibels" are mapped to their C# names first.
                    var info = ctrl.GetType().GetProperty(args.PropertyName == "NumberOfIndexes" ? "NoOfTableValues" : args.PropertyName == "IsInDecibels" ? "IsDB" : args.PropertyName);

                    toBeUpdated.Value = info.GetValue(ctrl);

                    pluginChangedArgs = new PluginPropertyChangedEventArgs();

                    // Switching units converts the table; that raises "TableValues", which
                    // re-enters this handler and reports the new table.
                    if (toBeUpdated.Name == "IsInDecibels")
                    {
                        ctrl.ChangeTabVal();
                    }

                    if (toBeUpdated.Name == "TableValues")
                    {
                        // A fresh property object is sent rather than the stored instance.
                        PluginProperty newTableProperty = new PluginProperty
                        {
                            Name = toBeUpdated.Name,
                            Value = toBeUpdated.Value,
                            OwnerUid = toBeUpdated.OwnerUid
                        };

                        // The decibel flag goes first, so the host reads the table in the right
                        // unit.
                        if (_pluginProperties.Any(t => t.Name == "IsInDecibels"))
                        {
                            PluginProperty pluginPropertyDecibel = new PluginProperty
                            {
                                Name = "IsInDecibels",
                                Value = ctrl.IsDB,
                                OwnerUid = toBeUpdated.OwnerUid
                            };

                            pluginChangedArgs.UpdatedProperties.Add(pluginPropertyDecibel);
                        }

                        pluginChangedArgs.UpdatedProperties.Add(newTableProperty);
                    }

                    if (toBeUpdated.Name == "NumberOfIndexes")
                    {
                        // The index count is marked as internal to the plugin when reported.
                        PluginProperty newTableProperty = new PluginProperty
                        {
                            Name = toBeUpdated.Name,
                            Value = toBeUpdated.Value,
                            OwnerUid = toBeUpdated.OwnerUid,
                            PropertyUsage = EPropertyUsage.None
                        };

                        pluginChangedArgs.UpdatedProperties.Add(newTableProperty);
                    }

                    // Raising a new event with the new values to the platform(SigmaStudio).
                    this.NotifyPropertyChanged(pluginChangedArgs);
                }
            }
        }
    }
}
