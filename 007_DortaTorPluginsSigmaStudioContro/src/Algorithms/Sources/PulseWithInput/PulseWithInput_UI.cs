using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Sources.PulseWithInput
{
    /// <summary>
    /// Pulse with input control implementation.
    /// </summary>
    public sealed class PulseWithInput_UI : BaseSigmaStudioControl
    {
        private Minimized _minimizedViewControl;
        private string _uid;
        
        /// <summary>
        /// Control constructor
        /// </summary>
        public PulseWithInput_UI() : base()
        {
            _minimizedViewControl = new Minimized();
            // UI edits reach the plugin through this handler. Configure detaches it while applying
            // plugin values.
            _minimizedViewControl.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        /// <summary>
        /// Gets the name of the control.
        /// </summary>
        public override string Name
        {
            get
            {
                return ("Pulse With Input");
            }
        }

        /// <summary>
        /// Gets the version number of the control.
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                return new Version("1.0.0.0");
            }
        }

        /// <summary>
        /// Applies the new and updated plugin properties to the view model.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Detached so values written from the plugin don't come back as updates. It must be
            // reattached before returning.
            _minimizedViewControl.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;

            // Runs when any new property belongs to this control. It then applies every listed
            // property of this control by name.
            if (args.NewProperties.Any(x => x.OwnerUid == Uid))
            {
                foreach (PluginProperty pluginProperty in args.NewProperties.Where(x => x.OwnerUid == Uid))
                {
                    _minimizedViewControl.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(pluginProperty.Name, pluginProperty.Value);
                }
            }

            if (args.UpdatedProperties.Any(x => x.OwnerUid == Uid))
            {
                foreach (PluginProperty pluginProperty in args.UpdatedProperties.Where(x => x.OwnerUid == Uid))
                {
                    _minimizedViewControl.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(pluginProperty.Name, pluginProperty.Value);
                }
            }

            _minimizedViewControl.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        /// <summary>
        /// Returns the minimized view of the control.
        /// </summary>
        /// <param name="theme"></param>
        /// <returns>the Minimized view of the control</returns
        public override object GetView(string theme)
        {
            return _minimizedViewControl;
        }

        /// <summary>
        /// Gets or sets the unique identifier.
        /// </summary>
        public override string Uid
        {
            get
            {
                return this._uid;
            }
            set
            {
                this._uid = value;
            }
        }

        /// <summary>
        /// Writes the changed view model value into the matching stored plugin property and sends a
        /// new PluginProperty carrying name, value and owner. Changes with no stored property of
        /// the same name are not sent.
        /// </summary>
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            MinimizedViewModel viewModel = sender as MinimizedViewModel;
            PluginPropertyChangedEventArgs args = null;
            if (viewModel != null)
            {
                // SingleOrDefault throws if two stored properties share the name.
                PluginProperty pluginProperty = this._pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);

                if (pluginProperty != null)
                {
                    // The name comes from the view model's own notification, which here is only
                    // ever IsRounded.
                    PropertyInfo pi = viewModel.GetType().GetProperty(e.PropertyName);
                    pluginProperty.Value = pi.GetValue(viewModel);
                    PluginProperty propertyToSend = new PluginProperty()
                    {
                        Name = pluginProperty.Name,
                        Value = pluginProperty.Value,
                        OwnerUid = pluginProperty.OwnerUid
                    };
                    args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(propertyToSend);

                    this.NotifyPropertyChanged(args);
                }
            }
        }
    }
}
