using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Events;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.VolumeControls.DalnoVik;
using System;
using System.ComponentModel;
using System.Reflection;
using System.Linq;


namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.VolumeControls.DalnoVik.ZendaTixUI
{
    /// <summary>
    /// Host-side control for the surround block; it relays room size and mode between the host's
    /// plugin properties and the minimized view model.
    /// </summary>
    public sealed class ZendaTixUI : BaseSigmaStudioControl
    {
        /// <summary>
        /// Created once in the constructor and returned by every GetView call, so all views share
        /// one view model.
        /// </summary>
        private Minimized _minimized;
        /// <summary>
        /// The UID.
        /// </summary>
        private string _uid;
        /// <summary>
        /// This initializes the object 
        /// and creates the minimized view.
        /// </summary>
        public ZendaTixUI()
        {
            _minimized = new Minimized();
        }
        /// <summary>
        /// Gets or sets the UID of the control.
        /// </summary>
        public override string Uid { get { return _uid; } set { _uid = value; } }
        /// <summary>
        /// Gets the Minimized view.
        /// </summary>
        /// <returns>The View.</returns>
        public override object GetView(string theme)
        {            
            // The theme argument is ignored; the same view instance is always returned.
            return _minimized;
        }
        /// <summary>
        /// Gets the name of the plugin.
        /// </summary>
        public override string Name
        {
            get
            {
                return "ZendaTix";
            }
        }
        /// <summary>
        /// Gets the version number.
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }
        /// <summary>
        /// This is bi-directional interface to feed values to UI and get the 
        /// updated values from UI.
        /// </summary>
        /// <param name="sender">The object which raised the event.</param>
        /// <param name="args">The plugin events to tell which properties got updates.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {          
            // The base call runs first so the property list it keeps is current before the view
            // model is updated from it.
            base.Configure(sender, args);

            // Detached while host values are applied, so the setters they trigger are not echoed
            // back to the host as user edits.
            _minimized.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;

            // Once any new property belongs to this control, every property of this control in the
            // batch is applied; the view model ignores names it does not recognise.
            if (args.NewProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (var prop in args.NewProperties.Where(a => a.OwnerUid == Uid))
                {
                    _minimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(prop.Name, prop.Value);
                }
            }

            if (args.UpdatedProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (var prop in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                {
                    _minimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(prop.Name, prop.Value);

                }
            }

            // Reattached whatever the arguments held, so later user edits reach the host again.
            _minimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        /// <summary>
        /// This Method is responsible for listening to changes from the View Model.
        /// And it allows you to process them.
        /// </summary>
        /// <param name="sender">The MinimizedViewModel (the View model).</param>
        /// <param name="e">The Property name that got changed and the raising instance.</param>
        void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs eventChanged = null;
            // Only changes raised by this view model type are forwarded; other senders are
            // ignored.
            if (sender != null && sender is MinimizedViewModel UIViewModel)
            {
               
                // SingleOrDefault throws if two host properties share a name, so property names
                // must be unique in the list.
                var plugInProperty = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                if (plugInProperty != null)
                {
                    // This relies on the view model property having the same name as the host
                    // property; a missing one leaves this null and throws on GetValue.
                    var objectPropertyValue = UIViewModel.GetType().GetProperty(e.PropertyName);
                    plugInProperty.Value = objectPropertyValue.GetValue(UIViewModel);
                    // The host gets a copy carrying the stored property's owner and usage, so the
                    // event names only this one change.
                    PluginProperty Property = new PluginProperty()
                    {
                        Name = plugInProperty.Name,
                        Value = plugInProperty.Value,
                        OwnerUid = plugInProperty.OwnerUid,
                        PropertyUsage = plugInProperty.PropertyUsage
                    };
                    eventChanged = new PluginPropertyChangedEventArgs();
                    eventChanged.UpdatedProperties.Add(Property);
                    NotifyPropertyChanged(eventChanged);
                }
            }
        }
    }
                
}
