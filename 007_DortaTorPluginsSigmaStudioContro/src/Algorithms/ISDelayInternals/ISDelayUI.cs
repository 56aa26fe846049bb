using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Controls;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.ISDelayInternals
{
    /// <summary>
    /// Polling Utility, ViewModel-View instance for SigmaStudio to display the .xaml file.
    /// </summary>
    public sealed class ISDelayUI : BaseSigmaStudioControl
    {
        /// <summary>
        /// View for this control.
        /// </summary>
        Minimized view;

        /// <summary>
        /// Constructor
        /// </summary>
        public ISDelayUI()
        {
            view = new Minimized();
        }

        /// <summary>
        /// Plugin framework will request the view through this call.
        /// </summary>
        /// <param name="theme"></param>
        /// <returns></returns>
        public override object GetView(string theme)
        {
            return view;
        }

        /// <summary>
        /// Override.
        /// Plugin NAME
        /// </summary>
        public override string Name
        {
            get { return "ISDelay"; }
        }

        /// <summary>
        /// Override.
        /// Plugin Version
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// This function updates the View ViewModel based on the async triggered value from the Algorithm C++ file.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The forwarding handler is removed while incoming values are applied, so they are not
            // echoed back as user edits.
            base.Configure(sender, args);

            //Unsubscribe to the VM UI update to settle all UI Update values at once.
            view.ViewModel.PropertyChanged -= Configure;

            // Only batches with at least one property owned by this control are applied, and then
            // only the properties this control owns are passed on.
            if (args.NewProperties.Any(a => a.OwnerUid == Uid))
            {
                // Top-level properties go first so DelayCount, MaxDelay and fs are set before
                // individual delays are created or updated.
                foreach (var property in args.NewProperties.Where(a => a.OwnerUid == Uid))
                {
                    view.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
                }
                foreach (var property in args.NewProperties.Where(a => a.OwnerUid == Uid))
                {
                    view.ViewModel.ConfigureUISubPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
                }
            }

            if (args.UpdatedProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (var property in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                {
                    view.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
                }
                foreach (var property in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                {
                    view.ViewModel.ConfigureUISubPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
                }
            }
            //Subscribe again to the VM UI update once all values are settled.
            view.ViewModel.PropertyChanged += Configure;
        }

        /// <summary>
        /// Forward changes made in the view to the plugin properties.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void Configure(object sender, PropertyChangedEventArgs args)
        {
            if (sender as MinimizedViewModel != null)
            {

                // Only view model properties whose name matches a plugin property are forwarded;
                // others such as DisplayString are ignored.
                var pluginProperty = _pluginProperties.SingleOrDefault(t => t.Name == args.PropertyName);

                if (pluginProperty != null)
                {
                    //PropertyInfo object is important for reflection.
                    PropertyInfo _property = sender.GetType().GetProperty(args.PropertyName);

                    //Gets the value from the control
                    pluginProperty.Value = _property.GetValue(sender);

                    PluginPropertyChangedEventArgs y = new PluginPropertyChangedEventArgs();

                    y.UpdatedProperties.Add(new PluginProperty()
                    {
                        Name = pluginProperty.Name,
                        Value = pluginProperty.Value,
                        OwnerUid = pluginProperty.OwnerUid
                    });

                    NotifyPropertyChanged(y);
                }
            }
            else
            {
                var delaychange = sender as DelayClass;

                if (delaychange != null)
                {
                    // Other DelayClass property changes, such as its maximum or unit, stay in the
                    // UI.
                    if (args.PropertyName.Equals("Delay", StringComparison.CurrentCulture)) // only Delay updates are transferred to the driver
                    {
                        PluginPropertyChangedEventArgs y = new PluginPropertyChangedEventArgs();
                        y.UpdatedProperties.Add(new PluginProperty()
                        {
                            Name = "Delay" + delaychange.Index.ToString(),
                            Value = delaychange.Delay,
                            OwnerUid = Uid
                        });

                        NotifyPropertyChanged(y);
                    }
                }
            }
        }
    }
}
