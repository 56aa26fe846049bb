/*
 * Links a PooledDelay view to the host engine in both directions. Configure copies engine
 * properties that carry this control's Uid into the Minimized view's view model, and it keeps the
 * change handler detached while it does so. OnViewModelPropertyChanged then turns view model
 * changes, or Gain and Delay changes from a PooledDelay sender, into updated plugin properties
 * passed to NotifyPropertyChanged. The handler is first attached at the end of Configure, so
 * changes made before the first Configure call are not forwarded.
 */
using DortaTor.Plugins.SigmaStudioControls.Algorithms.PooledDelayInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Linq;
using System.Reflection;
using System.Windows;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class PooledDelayUI : BaseSigmaStudioControl
    {
        /// <summary>
        /// The view returned by GetView. Its ViewModel is the target of Configure and the event
        /// source for OnViewModelPropertyChanged.
        /// </summary>
        private DortaTor.Plugins.SigmaStudioControls.Algorithms.PooledDelayInternals.Minimized minimized;

        #region Constructor

        public PooledDelayUI():
            base()
        {
            minimized = new DortaTor.Plugins.SigmaStudioControls.Algorithms.PooledDelayInternals.Minimized();
        }

        #endregion

        /// <summary>
        /// The theme argument is ignored, so every call returns the same Minimized instance.
        /// </summary>
        public override object GetView(string theme)
        {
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
                return "PooledDelayUI";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Mandatory method to handle property changed on main Engine.
        /// It is virtual method and must to be always overriden while implementing contracts
        /// </summary>
        /// <param name="sender">Object that raised the event</param>
        /// <param name="args">Plugin Property related data</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // Detaching first keeps values written from the engine from coming back as updates. It
            // also keeps one subscription across repeated Configure calls, since the handler is
            // reattached at the end.
            this.minimized.ViewModel.PropertyChanged -= this.OnViewModelPropertyChanged;
            // Properties owned by other controls are skipped. If none of the new properties match
            // this control's Uid, this block does nothing.
            if (args.NewProperties.Any(P => P.OwnerUid == Uid))
            {
                foreach (PluginProperty property in args.NewProperties.Where(P => P.OwnerUid == Uid))
                {
                    this.minimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
                }
                // The second pass starts only after every owned property has gone through the
                // first call. The sub-property call therefore sees the whole batch already
                // applied.
                foreach (PluginProperty property in args.NewProperties.Where(P => P.OwnerUid == Uid))
                {
                    this.minimized.ViewModel.ConfigureUISubPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value); 
                }
            }

            // Updated properties follow the same two-pass order as new ones, so one batch can hold
            // both kinds.
            if (args.UpdatedProperties.Any(P => P.OwnerUid == Uid))
            {
                foreach (PluginProperty property in args.UpdatedProperties.Where(P => P.OwnerUid == Uid))
                {
                    this.minimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
                }
                foreach (PluginProperty property in args.UpdatedProperties.Where(P => P.OwnerUid == Uid))
                {
                    this.minimized.ViewModel.ConfigureUISubPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
                }
            }
            this.minimized.ViewModel.PropertyChanged += this.OnViewModelPropertyChanged;
        }

        /// <summary>
        /// A view model change is looked up by its own property name. A PooledDelay change is
        /// looked up by the property name plus the sender's Index.
        /// </summary>
        private void OnViewModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs eventArgs = null;
            if (sender is MinimizedViewModel viewModel)
            {
                // SingleOrDefault returns null when no stored plugin property has this name, and
                // then nothing is sent. It throws if two stored properties share the name.
                PluginProperty pluginProperty = this._pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                if (pluginProperty != null)
                {
                    // The changed name must match a public property on the view model, or info is
                    // null and GetValue fails.
                    PropertyInfo info = viewModel.GetType().GetProperty(e.PropertyName);
                    // The stored plugin property is updated in place, so the base class's list
                    // keeps the latest value.
                    pluginProperty.Value = info.GetValue(viewModel);
                    // The copy sent out carries only Name, Value and OwnerUid, so its other fields
                    // keep their defaults.
                    PluginProperty property = new PluginProperty
                    {
                        Name = pluginProperty.Name,
                        Value = pluginProperty.Value,
                        OwnerUid = pluginProperty.OwnerUid
                    };
                    eventArgs = new PluginPropertyChangedEventArgs();
                    eventArgs.UpdatedProperties.Add(property);
                    NotifyPropertyChanged(eventArgs);
                }
            }
            else
            {
                if (sender is PooledDelay)
                {
                    string name = string.Empty;
                    // For example, a PooledDelay with Index 2 that raises "Gain" maps to the
                    // plugin property "Gain2".
                    if (e.PropertyName.Equals("Gain", StringComparison.CurrentCulture))
                    {
                        name = "Gain" + (sender as PooledDelay).Index.ToString();
                    }
                    else if (e.PropertyName.Equals("Delay", StringComparison.CurrentCulture))
                    {
                        name = "Delay" + (sender as PooledDelay).Index.ToString();
                    }

                    // Property names other than Gain and Delay leave name empty, and the change is
                    // dropped.
                    if (name != string.Empty)
                    {
                        PluginProperty pluginProperty = this._pluginProperties.SingleOrDefault(t => t.Name == name);
                        if (pluginProperty != null)
                        {
                            // The value is read by reflection from the sender's runtime type,
                            // using the unsuffixed name such as "Delay".
                            PropertyInfo info = (sender as PooledDelay).GetType().GetProperty(e.PropertyName);
                            pluginProperty.Value = info.GetValue(sender as PooledDelay);
                            PluginProperty property = new PluginProperty
                            {
                                Name = pluginProperty.Name,
                                Value = pluginProperty.Value,
                                OwnerUid = pluginProperty.OwnerUid
                            };
                            eventArgs = new PluginPropertyChangedEventArgs();
                            eventArgs.UpdatedProperties.Add(property);
                            NotifyPropertyChanged(eventArgs);
                        }
                    }
                }
            }
        }
        #endregion

    }
}
