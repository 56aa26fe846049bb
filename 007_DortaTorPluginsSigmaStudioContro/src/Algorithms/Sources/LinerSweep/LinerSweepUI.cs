using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Sources.LinerSweep
{
    /// <summary>
    /// Frequency sweep control implementation.
    /// </summary>
    public sealed class LinerSweepUI : BaseSigmaStudioControl
    {
        private Minimized _minimizedViewControl;
        private string _uid;
        
        /// <summary>
        /// Control constructor
        /// </summary>
        public LinerSweepUI() : base()
        {
            _minimizedViewControl = new Minimized();
            // UI edits reach the plugin through this handler. Configure detaches it while applying
            // plugin values.
            _minimizedViewControl.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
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
        /// Returns the minimized view of the control.
        /// </summary>
        /// <param name="theme"></param>
        /// <returns>the Minimized view of the control</returns
        public override object GetView(string theme)
        {
            return _minimizedViewControl;
        }

        /// <summary>
        /// Gets the name of the control.
        /// </summary>
        public override string Name
        {
            get
            {
                return ("LinerSweep");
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
        /// <param name="sender">Event firing the configuration.</param>
        /// <param name="args">the plugin changed event args.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Detached so values written from the plugin aren't sent back as updates. This
            // includes a StopFrequency lowered by the log limit.
            _minimizedViewControl.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;

            // Runs when any new property belongs to this control. It then applies every listed
            // property of this control by name.
            if (args.NewProperties.Any(x => x.OwnerUid == Uid))
            {
                foreach (PluginProperty pluginProperty in args.NewProperties.Where(x => x.OwnerUid == Uid))
                {
                    _minimizedViewControl.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(pluginProperty.Name, pluginProperty.Value);

                    // The title, and with it log or linear mode, is read from the Uid only when
                    // StartFrequency arrives among new properties. The property is applied first,
                    // so its log limit check runs under the previous title.
                    if (pluginProperty.Name == "StartFrequency")
                    {
                        _minimizedViewControl.ViewModel.UpdateControlTitle(Uid);
                    }
                }
            }

            // Updated properties never change the title.
            if (args.UpdatedProperties.Any(x => x.OwnerUid == Uid))
            {
                foreach (PluginProperty pluginProperty in args.UpdatedProperties.Where(x => x.OwnerUid == Uid))
                {
                    _minimizedViewControl.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(pluginProperty.Name, pluginProperty.Value);
                }
            }

            _minimizedViewControl.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            MinimizedViewModel viewModel = sender as MinimizedViewModel;
            PluginPropertyChangedEventArgs args = null;
            PluginProperty updatePluginProperty = null;

            if (viewModel != null)
            {
                // Only view model changes with a stored plugin property of the same name are sent.
                // A duplicated name makes SingleOrDefault throw.
                updatePluginProperty = this._pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);

                if (updatePluginProperty != null)
                {
                    PropertyInfo pi = viewModel.GetType().GetProperty(e.PropertyName);
                    updatePluginProperty.Value = pi.GetValue(viewModel);
                    // PropertyUsage is carried over along with name, value and owner.
                    PluginProperty pluginPropertyToSend = new PluginProperty()
                    {
                        Name = updatePluginProperty.Name,
                        Value = updatePluginProperty.Value,
                        OwnerUid = updatePluginProperty.OwnerUid,
                        PropertyUsage = updatePluginProperty.PropertyUsage
                    };
                    args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(pluginPropertyToSend);

                    this.NotifyPropertyChanged(args);
                }
            }
        }
    }
}
