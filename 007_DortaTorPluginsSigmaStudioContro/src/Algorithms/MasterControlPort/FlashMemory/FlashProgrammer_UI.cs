/*
 * Wraps the FlashProgrammer control as a plugin control and keeps its view model in step with the
 * host's plugin property list in both directions. Configure copies incoming properties owned by
 * this instance into the view model while the change handler is detached, so those writes are not
 * echoed back. After that, a change raised by the view model, or by one of its FileDetail entries,
 * is matched by name against _pluginProperties. The current value is then read by reflection,
 * stored on the matching plugin property, and sent to the host as a one-entry update.
 */
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MasterControlPort.FlashMemory
{
    public sealed class FlashProgrammer_UI : BaseSigmaStudioControl
    {
        /// <summary>
        /// Despite its name, this field holds the FlashProgrammer control; that control's own
        /// viewModel property is the FlashProgrammerViewModel whose events are watched here.
        /// </summary>
        private readonly FlashProgrammer viewModel = null;
        private string uid;

        public FlashProgrammer_UI()
        {
            viewModel = new FlashProgrammer();
            // Subscribing in the constructor means view model edits reach the host from the start,
            // before any Configure call.
            viewModel.viewModel.PropertyChanged += OnFlashProperties_PropertyChanged;
        }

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

        public override object GetView(string theme)
        {
            // The same control instance is returned for every theme and on every call.
            return viewModel;
        }

        public override string Name
        {
            get
            {
                return Properties.Resources.FlashProgrammerName;
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0); 
            }
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // Detaching first keeps the writes below from firing
            // OnFlashProperties_PropertyChanged, which would send each received value straight
            // back to the host as an update.
            viewModel.viewModel.PropertyChanged -= OnFlashProperties_PropertyChanged;

            // Each list is applied only if at least one entry belongs to this instance, and once
            // it does, every entry of this instance in that list is applied.
            if (args.NewProperties.Any(w => w.OwnerUid == this.Uid))
            {
                foreach (PluginProperty pluginProperty in args.NewProperties.Where(w => w.OwnerUid == this.Uid))
                {
                    this.viewModel.viewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(pluginProperty.Name, pluginProperty.Value);
                }
            }

            // Updated properties are applied after new ones, so if a name appears in both lists
            // the updated value is the one left in the view model.
            if (args.UpdatedProperties.Any(w => w.OwnerUid == this.Uid))
            {
                foreach (PluginProperty pluginProperty in args.UpdatedProperties.Where(w => w.OwnerUid == this.Uid))
                {
                    this.viewModel.viewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(pluginProperty.Name, pluginProperty.Value);
                }
            }
            // Reattached after both lists are applied, so later user edits are forwarded again.
            viewModel.viewModel.PropertyChanged += OnFlashProperties_PropertyChanged;
        }

        private void OnFlashProperties_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs args = null;
            PluginProperty pluginProperty = null;
            FlashProgrammerViewModel flashProgrammerViewModel = sender as FlashProgrammerViewModel;

            if (flashProgrammerViewModel != null)
            {
                // SingleOrDefault gives null when no plugin property has this name, so view model
                // properties without a matching plugin property are not forwarded; it throws if
                // two entries share the name.
                pluginProperty = this._pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);

                if (pluginProperty != null)
                {
                    // The value is read by reflection using the event's property name, so a plugin
                    // property name must equal a public property name on the view model for its
                    // value to be read.
                    PropertyInfo p = flashProgrammerViewModel.GetType().GetProperty(e.PropertyName);
                    pluginProperty.Value = p.GetValue(flashProgrammerViewModel);

                    // A copy rather than the stored entry goes into the event args, so the host
                    // gets the value as it was at this moment.
                    PluginProperty newPluginProperty = new PluginProperty()
                    {
                        Name = pluginProperty.Name,
                        Value = pluginProperty.Value,
                        OwnerUid = pluginProperty.OwnerUid,
                        PropertyUsage = pluginProperty.PropertyUsage
                    };
                    args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(newPluginProperty);
                    this.NotifyPropertyChanged(args);
                }
            }

            else
            {
                FileDetail fileDetail = sender as FileDetail;

                if (fileDetail != null)
                {
                    // File entries are matched by property name, an underscore and the entry's
                    // position in FileDetails; for example, a FilePath change on the third entry
                    // looks up "FilePath_2". An entry not in the list gives IndexOf -1, so the
                    // name ends in "_-1".
                    pluginProperty = this._pluginProperties.SingleOrDefault(x => x.Name == e.PropertyName + "_"
                    + viewModel.viewModel.FileDetails.IndexOf(fileDetail).ToString());

                    if (pluginProperty != null)
                    {
                        PropertyInfo p = fileDetail.GetType().GetProperty(e.PropertyName);
                        // As above, the property is read by reflection, so the name raised by
                        // FileDetail must be one of its public properties.
                        pluginProperty.Value = p.GetValue(fileDetail);

                        PluginProperty newPluginProperty = new PluginProperty()
                        {
                            Name = pluginProperty.Name,
                            Value = pluginProperty.Value,
                            OwnerUid = pluginProperty.OwnerUid,
                            PropertyUsage = pluginProperty.PropertyUsage
                        };
                        args = new PluginPropertyChangedEventArgs();
                        args.UpdatedProperties.Add(newPluginProperty);
                        this.NotifyPropertyChanged(args);
                    }
                }

            }
        }
    }
}
