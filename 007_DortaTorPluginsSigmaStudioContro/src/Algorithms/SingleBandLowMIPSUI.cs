/*
 * Connects the SingleBandLowMIPS Minimized view to the host engine. Configure copies engine
 * properties that carry this control's Uid into the view model while the change handler is
 * detached, then reattaches it. OnViewModelPropertyChanged sends back only Band, Average and
 * EnableLevelDetector changes, each as one updated plugin property through NotifyPropertyChanged.
 * The handler is first attached by Configure, so nothing is forwarded before that call.
 */
using DortaTor.Plugins.SigmaStudioControls.Algorithms.SingleBandLowMIPS;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Linq;
using System.Reflection;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
	/// <summary>
	/// UI for SingleBandLowMIPS
	/// </summary>
    public sealed class SingleBandLowMIPSUI : BaseSigmaStudioControl
    {
        private Minimized minimized;
        /// <summary>
        /// Backing field for the Uid override. Configure's owner filters compare against whatever
        /// value was last assigned here.
        /// </summary>
        private string uid;

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public SingleBandLowMIPSUI() : base()
        {
            minimized = new Minimized();
        }
        #endregion

        /// <summary>
        /// Unique id associated with the UI.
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
        /// Gets UI Content
        /// </summary>
        /// <param name="theme"></param>
        /// <returns></returns>
        public override object GetView(string theme)
        {
            // The theme argument is ignored, so every call returns the same view.
            return minimized;
        }

        #region Properties

        /// <summary>
        /// Represents Name of the Control
        /// </summary>
        public override string Name
        {
            get
            {
                return "SingleBandLowMIPS UI";
            }
        }

        /// <summary>
        /// Represents Control Version
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        #endregion

        /// <summary>
        /// Configures UI
        /// </summary>
        /// <param name="sender">Object that raised the event</param>
        /// <param name="args">Plugin Property related data</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // Detaching before writing keeps engine-supplied values from being sent back as
            // updates. Paired with the reattach below, it also keeps one subscription across
            // repeated calls.
            this.minimized.ViewModel.PropertyChanged -= this.OnViewModelPropertyChanged;
            if (args.NewProperties.Any(P => P.OwnerUid == Uid))
            {
                foreach (PluginProperty property in args.NewProperties.Where(P => P.OwnerUid == Uid))
                {
                    // SampleRate is skipped only among new properties. An updated SampleRate still
                    // reaches the view model in the loop below.
                    if (!property.Name.Equals("SampleRate", StringComparison.CurrentCulture))
                    {
                        this.minimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
                    }
                        
                }
            }

            // Updated properties pass through with no name filter.
            if (args.UpdatedProperties.Any(P => P.OwnerUid == Uid))
            {
                foreach (PluginProperty property in args.UpdatedProperties.Where(P => P.OwnerUid == Uid))
                {
                    this.minimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
                }
            }
            this.minimized.ViewModel.PropertyChanged += this.OnViewModelPropertyChanged;
        }

        /// <summary>
        /// Handle Property Changed Event
        /// </summary>
        /// <param name="sender">Object that raised the event</param>
        /// <param name="e">Data Associated with event</param>
        private void OnViewModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs eventArgs = null;
            // Events from any sender other than the view model are ignored.
            if (sender is MinimizedViewModel viewModel)
            {
                // Only these three names are forwarded. Any other view model change is not
                // reported to the engine.
                if (e.PropertyName.Equals("Band", StringComparison.CurrentCulture) || e.PropertyName.Equals("Average", StringComparison.CurrentCulture) || e.PropertyName.Equals("EnableLevelDetector", StringComparison.CurrentCulture))
                {
                    // No match returns null and nothing is sent. More than one stored property
                    // with the same name makes SingleOrDefault throw.
                    PluginProperty pluginProperty = this._pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                    if (pluginProperty != null)
                    {
                        // Reflection reads the new value, so the name must match a public property
                        // of the view model's runtime type.
                        PropertyInfo info = viewModel.GetType().GetProperty(e.PropertyName);
                        // The stored property is updated in place before the copy is built, so
                        // later lookups see the new value.
                        pluginProperty.Value = info.GetValue(viewModel);
                        // The outgoing property carries only Name, Value and OwnerUid. Its other
                        // fields keep their defaults.
                        PluginProperty property = new PluginProperty
                        {
                            Name = pluginProperty.Name,
                            Value = pluginProperty.Value,
                            OwnerUid = pluginProperty.OwnerUid
                        };
                        eventArgs = new PluginPropertyChangedEventArgs();
                        // Band changes are sent without an undo entry; Average and level detector
                        // changes keep the default undo behaviour.
                        if (pluginProperty.Name.Equals("Band", StringComparison.CurrentCulture))
                        {
                            eventArgs.IsUndoRequired = false;
                        }
                        eventArgs.UpdatedProperties.Add(property);
                        // Each change is sent alone, so a single update batch never holds more
                        // than one property.
                        NotifyPropertyChanged(eventArgs);
                    }
                }
            }
        }
    }
}
