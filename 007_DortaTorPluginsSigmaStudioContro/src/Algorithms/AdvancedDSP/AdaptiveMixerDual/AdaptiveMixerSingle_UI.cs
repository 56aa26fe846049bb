using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.AdvancedDSP.AdaptiveMixerDual;
using DortaTor.TypeDefinitions.Data;
using System;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AdvancedDSP.AdaptiveMixerDual
{
    /// <summary>
    /// plugin user control for SigmaStudio cross fade mixer parameterization
    /// </summary>
    public sealed class AdaptiveMixerSingle_UI : BaseSigmaStudioControl
    {
        /// <summary>
        /// collection of complex transfer functions
        /// </summary>
        private ICollection<ComplexArray> _tf1_output;

        /// <summary>
        /// collection of complex transfer functions
        /// </summary>
        private ICollection<ComplexArray> _tf2_output;

        /// <summary>
        /// UID of this plugin. Supplied by SigmaStudio framework
        /// </summary>
        private string _uid;

        /// <summary>
        /// handle for the main UI view
        /// </summary>
        private AdaptiveMixerDual _adaptiveMixerControl { get; set; }

        /// <summary>
        /// Constructor, initializes UI object and adds event handlers
        /// </summary>
        public AdaptiveMixerSingle_UI()
        {
            // The handlers are attached to the view models owned by this control; replacing
            // BaseViewModel or SimulationViewModel later would leave these subscriptions on the
            // old instances.
            _adaptiveMixerControl = new AdaptiveMixerDual();
            _adaptiveMixerControl.BaseViewModel.PropertyChanged += UIPropertyChanged;
            _adaptiveMixerControl.SimulationViewModel.PropertyChanged += UIPropertyChanged;
            _tf1_output = new System.Collections.ObjectModel.Collection<ComplexArray>();
            _tf2_output = new System.Collections.ObjectModel.Collection<ComplexArray>();
        }

        /// <summary>
        /// Unique Identifier assigned by SigmaStudio. Used for referencing this UI during run-time actions
        /// </summary>
        public override string Uid
        {
            get { return _uid; }
            set { _uid = value; }
        }

        /// <summary>
        /// Called by SigmaStudio host environment for  obtaining and storing the main plugin UI view
        /// </summary>
        /// <param name="theme"></param>
        /// <returns></returns>
        public override object GetView(string theme)
        {
            return _adaptiveMixerControl;
        }

        /// <summary>
        /// Name of this plugin UI
        /// </summary>
        public override string Name
        {
            get { return "Adaptive Mixer"; }
        }

        /// <summary>
        /// Plugin UI version number
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// Called by SigmaStudio host environment when properties are changed outside of the UI context. Also when the
        /// project is initially loaded. 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Handlers are detached while host values are written into the view models, so those
            // writes do not echo back to the host as user edits; they are reattached at the end.
            _adaptiveMixerControl.BaseViewModel.PropertyChanged -= UIPropertyChanged;
            _adaptiveMixerControl.SimulationViewModel.PropertyChanged -= UIPropertyChanged;

            // Properties are applied only when at least one in the batch belongs to this instance,
            // and then only the properties this instance owns.
            if (args.NewProperties.Any(p => p.OwnerUid == Uid))
            {
                foreach (PluginProperty param in args.NewProperties.Where(p => p.OwnerUid == Uid))
                {
                    if (param.Name == "Coordinates")
                    {
                        // Coordinates and Coordinates2 are handled separately because they hold
                        // point lists, not plain values.
                        _adaptiveMixerControl.BaseViewModel.UppdateCoordinates(param);
                    }
                    else if (param.Name == "Coordinates2")
                    {
                        _adaptiveMixerControl.BaseViewModel.UppdateCoordinates2(param);
                    }
                    else
                    {
                        _adaptiveMixerControl.BaseViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(param.Name, param.Value);
                        // Each other property is offered to both view models, so a name known to
                        // either one is picked up.
                        _adaptiveMixerControl.SimulationViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(param.Name, param.Value);
                    }
                }
            }

            if (args.UpdatedProperties.Any(p => p.OwnerUid == Uid))
            {
                foreach (PluginProperty param in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
                {
                    if (param.Name == "Coordinates")
                    {
                        _adaptiveMixerControl.BaseViewModel.UppdateCoordinates(param);
                    }
                    else if (param.Name == "Coordinates2")
                    {
                        _adaptiveMixerControl.BaseViewModel.UppdateCoordinates2(param);
                    }
                    else
                    {
                        _adaptiveMixerControl.BaseViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(param.Name, param.Value);
                        _adaptiveMixerControl.SimulationViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(param.Name, param.Value);
                    }
                }
            }

            // If any update above throws, this line is not reached and the handlers stay detached.
            _adaptiveMixerControl.BaseViewModel.PropertyChanged += UIPropertyChanged;
            _adaptiveMixerControl.SimulationViewModel.PropertyChanged += UIPropertyChanged;
        }

        /// <summary>
        /// Receiving feedback data form UCB for visualization in the UI
        /// </summary>
        /// <param name="data"></param>
        public override void ReceiveData(ICollection<object> data)
        {
            // Only the first item of the data is read, and it is expected to be a string-keyed
            // dictionary; any other item type leaves dict null.
            IDictionary<string, object> dict = data.First() as IDictionary<string, object>;
            foreach (var field in dict)
            {
                if (field.Key == "tf1_output")
                {
                    //only want the most recent information, clear out what is currently in memory and write over it
                    _tf1_output.Clear();
                    _tf1_output.Add(field.Value as ComplexArray);

                    // The collection holds at most one array after the clear, so First returns the
                    // newest transfer function, which may be null if the value was not a
                    // ComplexArray.
                    _adaptiveMixerControl.SimulationViewModel.TransferFunction1 = _tf1_output.First<ComplexArray>();
                }
                if (field.Key == "tf2_output")
                {
                    //only want the most recent information, clear out what is currently in memory and write over it
                    _tf2_output.Clear();
                    _tf2_output.Add(field.Value as ComplexArray);

                    _adaptiveMixerControl.SimulationViewModel.TransferFunction2 = _tf2_output.First<ComplexArray>();

                }
            }
        }

        /// <summary>
        /// Handler for property changed actions in the main UI context
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UIPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs pluginEvent = null;
            PluginProperty param = null;
            AdaptiveMixerDualViewModel context = sender as AdaptiveMixerDualViewModel;

            //Determine if UI component was clicked
            if (context != null)
            {
                //Get property from PluginProperty Collection
                param = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);

                // This is a substring test, so any property name containing Coordinates enters
                // this branch, whereas only the two exact names build a property.
                if (e.PropertyName.Contains("Coordinates"))
                {
                    PluginProperty prop = null;

                    // The chart points are copied into Position values so the host receives a
                    // plain list, not the live chart collection.
                    ICollection<Position> coordinates = new System.Collections.ObjectModel.Collection<Position>();
                    if (e.PropertyName.Equals("Coordinates", StringComparison.InvariantCulture))
                    {
                        foreach (var point in context.CoordinatesChartValues)
                        {
                            coordinates.Add(new Position(point.X, point.Y));
                        }
                        prop = new PluginProperty { Name = "Coordinates", OwnerUid = this.Uid, Value = coordinates };
                    }
                    else if (e.PropertyName.Equals("Coordinates2", StringComparison.InvariantCulture))
                    {
                        foreach (var point in context.CoordinatesChartValues2)
                        {
                            coordinates.Add(new Position(point.X, point.Y));
                        }
                        prop = new PluginProperty { Name = "Coordinates2", OwnerUid = this.Uid, Value = coordinates };
                    }

                    pluginEvent = new PluginPropertyChangedEventArgs();
                    pluginEvent.UpdatedProperties.Add(prop);
                    // Coordinate changes are sent even if no matching entry exists in the stored
                    // properties, since the property is built from scratch with this Uid.
                    NotifyPropertyChanged(pluginEvent);
                }
                else
                {
                    // UI properties without a matching stored plugin property are not sent to the
                    // host.
                    if (param != null)
                    {
                        //Get value of modified property in the UI
                        PropertyInfo valuesprop = context.GetType().GetProperty(e.PropertyName);

                        // The stored entry is updated before notifying, so the local collection
                        // matches what is sent.
                        param.Value = valuesprop.GetValue(context);

                        // A new PluginProperty is sent rather than the stored one, keeping the
                        // name, value and owner taken at this moment.
                        PluginProperty prop = new PluginProperty { Name = param.Name, Value = param.Value, OwnerUid = param.OwnerUid };

                        pluginEvent = new PluginPropertyChangedEventArgs();
                        pluginEvent.UpdatedProperties.Add(prop);
                        NotifyPropertyChanged(pluginEvent);

                    }

                }
            }
            else
            {
                //Determine if the simulation helper class was modified
                var contextsim = sender as SimulationGraphViewModel;
                if (contextsim != null)
                {
                    //Get property from PluginProperty Collection
                    param = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);

                    if (param != null)
                    {
                        //Get value of modified property in the UI
                        PropertyInfo valuesprop = contextsim.GetType().GetProperty(e.PropertyName);

                        // The value is read by reflection using the notified name, so the name
                        // raised in PropertyChanged must match a public property on the view
                        // model.
                        param.Value = valuesprop.GetValue(contextsim);

                        PluginProperty prop = new PluginProperty { Name = param.Name, Value = param.Value, OwnerUid = param.OwnerUid };

                        pluginEvent = new PluginPropertyChangedEventArgs();

                        pluginEvent.UpdatedProperties.Add(prop);
                        NotifyPropertyChanged(pluginEvent);
                    }
                }
            }
        }
    }
}
