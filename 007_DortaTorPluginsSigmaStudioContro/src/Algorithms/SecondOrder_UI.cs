/*
 * Hosts a second-order filter view and keeps its view model in step with the host's plugin
 * properties in both directions. Configure passes this control's incoming settings, new ones first
 * and then updated ones, to the view model by name and value. ViewModelPropertyChanged maps each
 * change back to the registered plugin property of the same name, turns filter type and subtype
 * text into list positions, and sends a copy through NotifyPropertyChanged. The view model
 * subscription is detached while Configure writes, so settings coming in are not sent back out.
 */
using DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.GSOwVarParamLookupSlewInternals;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Events;
using System.ComponentModel;
using System.Reflection;
using DortaTor.TypeDefinitions.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class SecondOrder_UI : BaseSigmaStudioControl
    {
        
        #region Declarations
        /// <summary>
        /// Created once in the constructor and returned by every GetView call, so its view model
        /// subscription lasts as long as this control.
        /// </summary>
        private readonly SecondOrder view;
        private string uId;
        #endregion

        public SecondOrder _view
        {
            get
            {
                return this.view;
            }
        }

        /// <summary>
        /// Initializes a new instance of the SecondOrder_UI class.
        /// </summary> 
        public SecondOrder_UI()
            : base()
        {
            view = new SecondOrder();
            _view.viewModel.PropertyChanged += ViewModelPropertyChanged;
        }
        #region Properties
        /// <summary>
        /// DSP generated widget id
        /// </summary>
        public override string Uid
        {
            get { return this.uId; }
            set { this.uId = value; }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Generates a view of the Second Order Control to be displayed on the canvas
        /// </summary>
        /// <param name="theme">
        /// Name of current theme
        /// </param>
        /// <returns>
        /// View Reference
        /// </returns>
        public override object GetView(string theme)
        {
            return _view;
        }
        public override string Name
        {
            get { return "APF BQ/Param/Lookup/Slew"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }
        #endregion
        
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // base.Configure runs while the handler is still attached, and the handler is detached
            // only for the writes made by this method.
            base.Configure(sender, args);
            _view.viewModel.PropertyChanged -= ViewModelPropertyChanged;
            // Settings are applied only when at least one of them belongs to this control; once
            // that holds, the settings of this control in the batch are passed to the view model.
            if (args.NewProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (var newProperty in args.NewProperties.Where(a => a.OwnerUid == Uid))
                {
                    _view.viewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(newProperty.Name, newProperty.Value);
                }
            }
            if (args.UpdatedProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (var updatedProperty in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                {
                    _view.viewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(updatedProperty.Name, updatedProperty.Value);
                }
            }
            // Attached again after both lists are applied, so later user edits are sent to the
            // host.
            _view.viewModel.PropertyChanged += ViewModelPropertyChanged;
        }

        private void ViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs args = null;
            PluginProperty p = null;
            SecondOrderViewModel viewModel = sender as SecondOrderViewModel;
            if (viewModel != null)
            {
                // Only view model properties registered under exactly the same name are sent on;
                // SingleOrDefault throws if two registered entries share that name.
                p = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                if (p != null)
                {
                    PropertyInfo property = viewModel.GetType().GetProperty(e.PropertyName);
                    // Only the exact name "Filter Type" is converted, to its position in
                    // FilterTypeItems: the second entry is stored as 1 and text not in the list as
                    // -1.
                    if (p.Name == "Filter Type")
                    {
                        p.Value = viewModel.FilterTypeItems.IndexOf(property.GetValue(viewModel).ToString());
                    }
                    else if (p.Name == "Filter Subtype")
                    {
                        // The subtype is converted only when the subtype list has entries and a
                        // value is selected. Otherwise p.Value keeps its earlier value, and that
                        // value is still sent below, so the host receives the previous subtype
                        // index.
                        object obj = property.GetValue(viewModel);
                        if (viewModel.FilterSubTypeItems != null 
                            && viewModel.FilterSubTypeItems.Count > 0
                            && obj != null)
                        {
                            p.Value = viewModel.FilterSubTypeItems.IndexOf(property.GetValue(viewModel).ToString());
                        }
                    }
                    else
                        p.Value = property.GetValue(viewModel);

                    // The copy keeps p's own usage, with no change to UserSetting for either the
                    // type or the subtype.
                    var newP = new PluginProperty() { Name = p.Name, Value = p.Value, OwnerUid = p.OwnerUid, PropertyUsage = p.PropertyUsage };
                    args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(newP);
                    this.NotifyPropertyChanged(args);
                }
            }
          }
    }
}
