/*
 * Connects the toggle counter view to the host's plugin property system in both directions.
 * Configure passes each new or updated property owned by this plugin's Uid to
 * UpdateControlInstProperty. That method writes the value into the view model while the
 * PropertyChanged handler is detached, so those writes are not reported back. Changes made in the
 * view reach MinimisedViewModel_PropertyChanged, which copies the current value into the plugin
 * property of the same name and reports it through NotifyPropertyChanged. Error messages from the
 * view are passed on through NotifyMessageEvent.
 */
using System;
using System.Linq;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.GPIOConditioning.ToggleCounter
{    
    /// <summary>
    /// Used to expose controls in studio
    /// </summary>
    public sealed class ToggleCounter_UI : BaseSigmaStudioControl
    {
        Minimized _minimisedViewControl;
        string uid;
        public ToggleCounter_UI()
        {
            // One view per plugin instance, subscribed here for property changes and messages.
            _minimisedViewControl = new Minimized();
            _minimisedViewControl.ViewModel.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(MinimisedViewModel_PropertyChanged);
            _minimisedViewControl.OutputMessagesEvent += new EventHandler<MessageEventArgs>(MinimisedViewModel_MsgEvent);
        }
        /// <summary>
        /// Gets/Sets a unique identifier for the plugin.
        /// </summary>
        public override string Uid
        {
            get
            {
                return uid;
            }

            set
            {
                uid = value;
            }
        }
        /// <summary>
        /// Gets the plugin view (for the specific theme).
        /// </summary>
        /// <param name="theme">Theme type (light/dark).</param>
        /// <returns>Plugin view.</returns>
        public override object GetView(string theme)
        {            
            // The theme is ignored, and the same control instance is returned for every theme.
            return _minimisedViewControl;
        }

        /// <summary>
        /// Gets the plugin name.
        /// </summary>
        public override string Name
        {
            get { return "Toggle Counter"; }
        }
        
        /// <summary>
        /// Gets the control version number
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// New properties are applied before updated ones, each in collection order, and properties
        /// with another owner are skipped. Order matters for Gain: the "Generic" check reads the
        /// title already in the view model, so a ControlTitle later in the same batch does not
        /// affect it.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Ensure we call the base class version for anything that's not specific to this plugin
            base.Configure(sender, args);

            // go thru each property in the collection and evaluate for control initializations
            foreach (PluginProperty prop in args.NewProperties.Where(p => p.OwnerUid == Uid))
            {
                UpdateControlInstProperty(prop);
            }

            foreach (PluginProperty prop in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
            {
                UpdateControlInstProperty(prop);
            }
        }

        private void MinimisedViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Senders of any other type are ignored.
            MinimizedViewModel toggleCounterVM = sender as MinimizedViewModel;
            PluginPropertyChangedEventArgs updatedPropEventArgs = null;
            PluginProperty new_prop = null;
            if (toggleCounterVM != null)
            {
                // Only view-model notifications whose name equals a plugin property name are
                // forwarded; other names find nothing. SingleOrDefault throws if two plugin
                // properties share that name.
                PluginProperty prop = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);

                if (prop != null)
                {
                    // The value is read by reflection from the public view-model property with the
                    // same name. A plugin property name that matches no such property makes
                    // GetProperty return null.
                    var prop_Val = toggleCounterVM.GetType().GetProperty(e.PropertyName);
                    prop.Value = prop_Val.GetValue(toggleCounterVM);

                    // call the event to notify the IDE
                    new_prop = new PluginProperty() { Name = prop.Name, Value = prop.Value, OwnerUid = prop.OwnerUid };
                    // Just this one property is reported, as an update, through a new
                    // PluginProperty carrying the stored name, value and owner.
                    updatedPropEventArgs = new PluginPropertyChangedEventArgs();
                    updatedPropEventArgs.UpdatedProperties.Add(new_prop);
                    NotifyPropertyChanged(updatedPropEventArgs);
                }
            }
        }

        void UpdateControlInstProperty(PluginProperty prop)
        {
            // The handler is detached while the write happens, so the write is not sent back to
            // the host. Removing a newly created delegate works because delegates to the same
            // method on the same object compare equal.
            _minimisedViewControl.ViewModel.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(MinimisedViewModel_PropertyChanged);
            if (prop.Name == "Gain")
            {
                // With a title containing "Generic", the gain keeps its fraction. Otherwise
                // Convert.ToInt32 rounds it to a whole number, with halves going to even: 2.5
                // gives 2, 3.5 gives 4, and 3.4 gives 3.
                if(_minimisedViewControl.ViewModel.ControlTitle.Contains("Generic"))
                    _minimisedViewControl.ViewModel.Gain = System.Convert.ToDecimal(prop.Value);
                else
                    _minimisedViewControl.ViewModel.Gain = System.Convert.ToInt32(prop.Value);
            }
            else if (prop.Name == "IsLin")
            {
                // The value must be a boxed bool, or the cast throws. Only the flag and label
                // change here; the gain and active limits are not converted.
                if ((bool)prop.Value == true)
                {
                    _minimisedViewControl.ViewModel.IsLin = true;
                    _minimisedViewControl.ViewModel.DataTypeToDisplay = MinimizedViewModel.dataInLin;
                }
                else
                {
                    _minimisedViewControl.ViewModel.IsLin = false;
                    _minimisedViewControl.ViewModel.DataTypeToDisplay = MinimizedViewModel.dataInDB;
                }
            }
            else if (prop.Name == "MaxLinVal")
            {
                _minimisedViewControl.ViewModel.MaxLinVal = System.Convert.ToDecimal(prop.Value);
            }
            else if (prop.Name == "MinLinVal")
            {
                _minimisedViewControl.ViewModel.MinLinVal = System.Convert.ToDecimal(prop.Value);
            }
            else if (prop.Name == "MaxDBVal")
            {
                _minimisedViewControl.ViewModel.MaxDBVal = System.Convert.ToDecimal(prop.Value);
            }
            else if (prop.Name == "MinDBVal")
            {
                _minimisedViewControl.ViewModel.MinDBVal = System.Convert.ToDecimal(prop.Value);
            }
            else if (prop.Name == "ControlTitle")
            {
                // Setting the title can also change the view model's step size.
                _minimisedViewControl.ViewModel.ControlTitle = System.Convert.ToString(prop.Value);
            }
            // A property name not matched above changes nothing.
            _minimisedViewControl.ViewModel.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(MinimisedViewModel_PropertyChanged);
        }
        /// <summary>
        /// Passes the view's error messages on to the host unchanged.
        /// </summary>
        private void MinimisedViewModel_MsgEvent(object sender, MessageEventArgs e)
        {
            NotifyMessageEvent(e);
        }
    }
}
