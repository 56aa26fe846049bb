/*
 * Bridges the host's plugin properties and the view model of an ASRC input block with gain.
 * Configure pushes incoming property values into the view model. ViewModel_PropertyChanged turns
 * level and lock changes back into property updates for the host. The PropertyChanged handler is
 * detached while Configure runs, so values the host supplies are not echoed back as user changes.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.IO.ASRCInputWithGain
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using DortaTor.TypeDefinitions.Controls;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Plugins;
    public sealed class ASRCInputWithGain_UI : BaseSigmaStudioControl
    {
        private Minimized minimizedView;

        public ASRCInputWithGain_UI()
        {
            this.minimizedView = new Minimized();
            this.minimizedView.ViewModel.PropertyChanged += new PropertyChangedEventHandler(this.ViewModel_PropertyChanged);
        }

        /// <summary>
        /// The same view instance is returned for every theme.
        /// </summary>
        public override object GetView(string theme) => this.minimizedView;

        public override string Name => "ASRCInputWithGain";

        public override Version VersionNumber => new Version("1.0.0.0");

        /// <summary>
        /// Applies this block's new properties first, then its updated ones. Each set is applied in
        /// two passes: every property through ConfigureUIPropertiesFromPluginPropertiesOnLoad, then
        /// every property again through ConfigureUISubPropertiesFromPluginPropertiesOnLoad.
        /// Properties owned by other blocks are skipped.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // Detached before the view model is written to, and attached again at the end, so
            // these writes do not raise property updates back to the host.
            this.minimizedView.ViewModel.PropertyChanged -= new PropertyChangedEventHandler(this.ViewModel_PropertyChanged);
            if (args.NewProperties.Any<PluginProperty>(p => p.OwnerUid == base.Uid))
            {
                foreach (PluginProperty property in args.NewProperties.Where(p => p.OwnerUid == base.Uid))
                {
                    this.minimizedView.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
                }
                foreach (PluginProperty property2 in args.NewProperties.Where(p => p.OwnerUid == base.Uid))
                {
                    this.minimizedView.ViewModel.ConfigureUISubPropertiesFromPluginPropertiesOnLoad(property2.Name, property2.Value);
                }
            }
            if (args.UpdatedProperties.Any<PluginProperty>(p => p.OwnerUid == base.Uid))
            {
                foreach (PluginProperty property in args.UpdatedProperties.Where(p => p.OwnerUid == base.Uid))
                {
                    this.minimizedView.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
                }
                foreach (PluginProperty property2 in args.UpdatedProperties.Where(p => p.OwnerUid == base.Uid))
                {
                    this.minimizedView.ViewModel.ConfigureUISubPropertiesFromPluginPropertiesOnLoad(property2.Name, property2.Value);
                }
            }
            this.minimizedView.ViewModel.PropertyChanged += new PropertyChangedEventHandler(this.ViewModel_PropertyChanged);
        }

        /// <summary>
        /// Only events whose sender is a ControlModel and whose property is Level or asrc_running
        /// are handled; all others are ignored.
        /// </summary>
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            ControlModel ctrlViewModel = sender as ControlModel;
            if (ctrlViewModel != null)
            {
                if ((e.PropertyName == "Level") || (e.PropertyName == "asrc_running"))
                {
                    // The plugin property name is built from the changed property and the
                    // control's Index. For example, Level on Index 3 gives "level3", and
                    // asrc_running on Index 3 gives "lock3".
                    string propertyName = string.Empty;
                    if (e.PropertyName == "Level")
                    {
                        propertyName = "level" + ctrlViewModel.Index.ToString();
                    }
                    else if (e.PropertyName == "asrc_running")
                    {
                        propertyName = "lock" + ctrlViewModel.Index.ToString();
                    }
                    // If no property has that name, nothing is sent. More than one match makes
                    // SingleOrDefault throw.
                    PluginProperty property = this._pluginProperties.SingleOrDefault<PluginProperty>(t => t.Name == propertyName);
                    if (property != null)
                    {
                        // The new value is read by reflection, using the event's property name on
                        // the sender.
                        System.Reflection.PropertyInfo pi = ctrlViewModel.GetType().GetProperty(e.PropertyName);
                        property.Value = pi.GetValue(ctrlViewModel);
                        // A copy of the stored property, now holding the new value, is sent as the
                        // update.
                        PluginProperty pluginProperty = new PluginProperty
                        {
                            Name = property.Name,
                            Value = property.Value,
                            OwnerUid = property.OwnerUid,
                            PropertyUsage = property.PropertyUsage
                        };
                        PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
                        args.UpdatedProperties.Add(pluginProperty);
                        // A lock change also sends a run_no_pop update with the same value. This
                        // happens only when a property named "run" exists.
                        if (propertyName.StartsWith("lock"))
                        {
                            if (this._pluginProperties.Any<PluginProperty>(p => p.Name == "run"))
                            {
                                args.UpdatedProperties.Add(new PluginProperty
                                {
                                    Name = "run_no_pop",
                                    Value = property.Value,
                                    OwnerUid = property.OwnerUid,
                                    PropertyUsage = EPropertyUsage.UserSetting
                                });
                            }
                        }
                        base.NotifyPropertyChanged(args);
                    }
                }
            }
        }
    }
}
