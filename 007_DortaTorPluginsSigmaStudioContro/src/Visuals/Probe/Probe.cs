/*
 * Wraps a probe view and window so that received data can be shown as a graph, and keeps the view
 * model's settings in sync with the plug-in's stored properties in both directions. ReceiveData
 * replaces the stored batch of arrays and pushes it to the graph window if one is open.
 * OnShowGraph and OnCloseGraph create and tear down that window, and a newly opened window is
 * filled at once with the last batch. Configure copies plug-in properties into the view model.
 * OnProbeViewModelPropertyChanged reports view-model edits back as plug-in property updates.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using DortaTor.Plugins.SigmaStudioControls.Visuals.ProbeInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Visuals.Probe
{
    /// <summary>
    /// Probe that displays received data in a graph window.
    /// </summary>
    public sealed class Probe : BaseSigmaStudioControl
    {
        #region Members
        /// <summary>
        /// Child view that exposes the ShowGraph and CloseGraph events, the view model and the
        /// graph Window; GetView returns this same instance.
        /// </summary>
        readonly Minimized _probe;
        /// <summary>
        /// Last batch of received arrays. It is kept after dispatch so that a window opened later
        /// can still show it.
        /// </summary>
        ICollection<ComplexArray> _complexArrays;
        #endregion
        
        #region Constructors
        public Probe()
        {
            _probe = new Minimized();
            _probe.ShowGraph += OnShowGraph;
            _probe.CloseGraph += OnCloseGraph;
            _probe.ProbeViewModel.PropertyChanged += OnProbeViewModelPropertyChanged;

            _complexArrays = new Collection<ComplexArray>();
        }
        #endregion

        #region CustomProbe members
        /// <summary>
        /// Name of the plug-in
        /// </summary>
        public override string Name
        {
            get { return "Probe"; }
        }

        /// <summary>
        /// The version of the probe plug-in
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Configures the specified plug-in properties.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The plug-in properties.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // The handler is detached while loaded values are applied, so those view-model changes
            // are not reported back as new property updates. It is attached again at the end.
            _probe.ProbeViewModel.PropertyChanged -= OnProbeViewModelPropertyChanged;

            //Control the plugin according to all the loaded properties
            if (args.NewProperties.Any(p => p.OwnerUid == Uid))
            {
                foreach (var newProperty in args.NewProperties.Where(p => p.OwnerUid == Uid))
                {
                    // Only properties owned by this instance's Uid are applied. New properties are
                    // applied first, then updated ones, so an updated value wins over a new one
                    // with the same name.
                    _probe.ProbeViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(newProperty.Name, newProperty.Value);
                }
            }

            if (args.UpdatedProperties.Any(p => p.OwnerUid == Uid))
            {
                foreach (var updatedProperty in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
                {
                    _probe.ProbeViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(updatedProperty.Name, updatedProperty.Value);
                }
            }

            _probe.ProbeViewModel.PropertyChanged += OnProbeViewModelPropertyChanged;
        }

        /// <summary>
        /// Gets the view.
        /// </summary>
        /// <returns></returns>
        public override object GetView(string theme)
        {
            return _probe;
        }

        /// <summary>
        /// Receives the data.
        /// </summary>
        /// <param name="data">The data.</param>
        public override void ReceiveData(ICollection<Object> data)
        {
            // Clearing first makes each call replace the previous batch instead of adding to it.
            // Items that are not ComplexArray are stored as null entries.
            _complexArrays.Clear();

            foreach (object value in data)
            {
                _complexArrays.Add(value as ComplexArray);
            }

            DispatchData();
        }
        #endregion

        #region Events

        /// <summary>
        /// Called when [show graph].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="eventArgs">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void OnShowGraph(object sender, EventArgs eventArgs)
        {
            // A second ShowGraph while a window is open does nothing, so there is at most one
            // window.
            if (_probe.Window == null)
            {
                _probe.CreateProbeWindow();
                // Hooking Closed sends a user-closed window through OnCloseGraph as well, which
                // resets Window to null so a later ShowGraph can open a new one.
                _probe.Window.Closed += OnCloseGraph;
                _probe.Window.Show();
                
                // Pushes the last received batch into the new window; without this it would stay
                // empty until the next ReceiveData.
                DispatchData();
            }
        }

        /// <summary>
        /// Handles the Closed event of the Window control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="eventArgs">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void OnCloseGraph(object sender, EventArgs eventArgs)
        {
            if (_probe.Window != null)
            {
                // Detaching before Close keeps Close from raising this handler again for the same
                // window.
                _probe.Window.Closed -= OnCloseGraph;
                _probe.Window.Close();
                _probe.Window = null;
            }
        }

        /// <summary>
        /// Called when [view model property changed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="propertyChangedEventArgs">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void OnProbeViewModelPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            PluginPropertyChangedEventArgs args = null;
            // Only changes raised by a ViewModel are handled.
            var viewModel = sender as ViewModel;
            if (viewModel != null)
            {
                // Looks for a stored plug-in property with the same name as the changed view-model
                // property. SingleOrDefault throws if more than one matches.
                var prop = _pluginProperties.SingleOrDefault(t => t.Name == propertyChangedEventArgs.PropertyName);
                if (prop != null)
                {
                    // Reads the new value by reflection, using the property name carried by the
                    // event.
                    var member = viewModel.GetType().GetProperty(propertyChangedEventArgs.PropertyName);
                    prop.Value = member.GetValue(viewModel);
                    var property = new PluginProperty() {Name = prop.Name, Value = prop.Value, OwnerUid = prop.OwnerUid};
                    args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(property);
                    NotifyPropertyChanged(args);
                }

                // The Y-axis value is also stored under YMIN. Single throws unless exactly one
                // YMIN property exists. Each case sends its own notification, so one change can
                // produce two updates.
                if (propertyChangedEventArgs.PropertyName == Constants.PropertyNames.YAXIS)
                {
                    var min = new PluginProperty()
                    {
                        Name = Constants.PropertyNames.YMIN,
                        Value = viewModel.GetType().GetProperty(propertyChangedEventArgs.PropertyName).GetValue(viewModel),
                        OwnerUid = _pluginProperties.Single(t => t.Name == Constants.PropertyNames.YMIN).OwnerUid
                    };
                    args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(min);
                    NotifyPropertyChanged(args);
                }

                // The Y-axis maximum is stored in the same way under YMAX.
                if (propertyChangedEventArgs.PropertyName == Constants.PropertyNames.YAXIS_MAX)
                {
                    var max = new PluginProperty()
                    {
                        Name = Constants.PropertyNames.YMAX,
                        Value = viewModel.GetType().GetProperty(propertyChangedEventArgs.PropertyName).GetValue(viewModel),
                        OwnerUid = _pluginProperties.Single(t => t.Name == Constants.PropertyNames.YMAX).OwnerUid
                    };
                    args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(max);
                    NotifyPropertyChanged(args);
                }
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Dispatches the data.
        /// </summary>
        private void DispatchData()
        {
            //Dispatch data to graph if chart window exists
            if (_probe.Window != null)
            {
                // Dispatcher.Invoke runs UpdateData on the window's own thread and blocks the
                // caller until it finishes.
                _probe.Window.Dispatcher.Invoke(new Action(UpdateData));
            }
        }

        /// <summary>
        /// Updates the data.
        /// </summary>
        private void UpdateData()
        {
            (_probe.Window.DataContext as ViewModel).ReceiveSeries(_complexArrays);
        }
        #endregion
    }
}
