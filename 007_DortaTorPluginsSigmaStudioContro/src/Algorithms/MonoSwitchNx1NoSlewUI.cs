/*
 * Synchronises a mono Nx1 switch block's plugin properties with its minimized view. With the
 * listener detached, Configure applies properties owned by this block's Uid in two passes for both
 * the new and updated sets. The first pass uses ConfigureUIPropertiesFromPluginPropertiesOnLoad
 * and the second uses ConfigureUISubPropertiesFromPluginPropertiesOnLoad. HandleViewModelChanges
 * checks the sender's type. View-model changes are matched by name against the inherited
 * _pluginProperties, with their value read by reflection. ControlModel Index changes become a
 * Switch_Select property. Each outgoing change is reported as one updated property.
 */
using DortaTor.TypeDefinitions;
using System;
using System.ComponentModel;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System.Linq;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class MonoSwitchNx1NoSlewUI : BaseSigmaStudioControl
    {
        MonoSwitchNx1NoSlewInternals.Minimized _minimizedView;
        private string _uid;

        #region Contructors

        public MonoSwitchNx1NoSlewUI()
        {
            _minimizedView = new MonoSwitchNx1NoSlewInternals.Minimized();
            _minimizedView.ViewModel.PropertyChanged += HandleViewModelChanges;
        }
        #endregion

        #region Properties

        /// <summary>
        /// UID should be non-null and unique across the design schematic.
        /// </summary>
        public override string Uid
        {
            set
            {
                _uid = value;
            }
            get
            {
                return _uid;
            }

        }

        #endregion


        #region SigmaStudioControl Overrides

        #region Overrides of BaseSigmaStudioControlView

        /// <summary>
        /// To be implemented by the derived types. This method is called by SigmaStudio
        /// when the the SigmaStudio needs to display the UI
        /// </summary>
        /// <param name="theme"></param>
        /// <returns>View to be rendered by SigmaStudio</returns>
        public override object GetView(string theme)
        {
            return _minimizedView;
        }
        #endregion

        #region Overrides of BaseSigmaStudioControlUI

        public override string Name
        {
            get
            {
                return "MonoSwitchNx1NoSlew";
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
            // Everything after base.Configure runs with the listener detached, so view-model
            // changes made while loading are not sent back to the host.
            _minimizedView.ViewModel.PropertyChanged -= HandleViewModelChanges;
     
            // Properties are applied only when at least one of them belongs to this block's Uid.
            // Once that holds, every property of this block in the batch is applied.
            if (args.NewProperties.Any(p => p.OwnerUid == Uid))
            {
                foreach (var newProperty in args.NewProperties.Where(p => p.OwnerUid == Uid))
                {
                    // GroupName is set to the Uid on every iteration. It receives the same value
                    // each time.
                    _minimizedView.ViewModel.GroupName = Convert.ToString(Uid);
                    _minimizedView.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(newProperty.Name, newProperty.Value);
                }
                // The second pass runs only after every property of the batch has gone through the
                // first, so sub-property handling sees all primary settings already applied.
                foreach (var newProperty in args.NewProperties.Where(p => p.OwnerUid == Uid))
                {
                    _minimizedView.ViewModel.ConfigureUISubPropertiesFromPluginPropertiesOnLoad(newProperty.Name, newProperty.Value);
                }
            }
            if (args.UpdatedProperties.Any(p => p.OwnerUid == Uid))
            {
                foreach (var updatedProperty in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
                {
                    _minimizedView.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(updatedProperty.Name, updatedProperty.Value);

                    // Only an updated Slew whose string value is Custom calls CustomValPop, and
                    // only after that property has been applied; the new-property passes never
                    // call it.
                    if (updatedProperty.Name == "Slew" && ((updatedProperty.Value).ToString()) == "Custom")
                    {
                        _minimizedView.CustomValPop();
                    }
                }
                foreach (var updatedProperty in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
                {
                    _minimizedView.ViewModel.ConfigureUISubPropertiesFromPluginPropertiesOnLoad(updatedProperty.Name, updatedProperty.Value);
                }
            }
            _minimizedView.ViewModel.PropertyChanged += HandleViewModelChanges;
        }
        #endregion

        #endregion

        private void HandleViewModelChanges(Object o, PropertyChangedEventArgs pargs)
        {
            // Stays null unless a branch builds it. Senders of any other type, or names with no
            // stored match, produce no notification.
            PluginPropertyChangedEventArgs args = null;
           

            if (o is MonoSwitchNx1NoSlewInternals.MinimizedViewModel)
            {
                if (pargs.PropertyName.Contains("ChannelCount"))
                {
                    string str = pargs.PropertyName;
                    // When the Uid contains Switch_Nx1_Slew, every channel-count change targets
                    // the stored TempCount property; otherwise the property with the changed name
                    // is looked up. SingleOrDefault throws if two stored properties share that
                    // name.
                    PluginProperty ViewModelProperty = (Uid.Contains("Switch_Nx1_Slew"))
                       ? _pluginProperties.SingleOrDefault(t => t.Name == "TempCount")
                       : _pluginProperties.SingleOrDefault(t => t.Name == str);

                    if (ViewModelProperty != null)
                    {
                        // The value is read from the sender by reflection under the changed
                        // property's name. A view-model property with that exact name must exist,
                        // or GetProperty returns null.
                        System.Reflection.PropertyInfo propertyInfo = o.GetType().GetProperty(pargs.PropertyName);
                        ViewModelProperty.Value = propertyInfo.GetValue(o);

                        if (Uid.Contains("Switch_Nx1_Slew"))
                        {
                            // Sent under TempCount with the stored property's owner. The method
                            // then returns, so the notification below under the stored name is not
                            // also sent.
                            PluginProperty slewProperty = new PluginProperty() { Name = "TempCount", Value = ViewModelProperty.Value, OwnerUid = ViewModelProperty.OwnerUid };
                            args = new PluginPropertyChangedEventArgs();
                            args.UpdatedProperties.Add(slewProperty);
                            NotifyPropertyChanged(args);
                            return;
                        }
                        PluginProperty channelProperty = new PluginProperty() { Name = ViewModelProperty.Name, Value = ViewModelProperty.Value, OwnerUid = ViewModelProperty.OwnerUid };

                        args = new PluginPropertyChangedEventArgs();
                        args.UpdatedProperties.Add(channelProperty);
                        NotifyPropertyChanged(args);
                        return;
                    }
                    else
                    { return; }
                }
                else
                {
                    // Any other view-model property is forwarded only if a stored plugin property
                    // has exactly its name. The stored property is updated in place, and a new
                    // PluginProperty with the same name, value and owner is sent.
                    var pluginProperty = _pluginProperties.SingleOrDefault(t => t.Name == pargs.PropertyName);

                    if (pluginProperty != null)
                    {
                        System.Reflection.PropertyInfo propertyInfo = o.GetType().GetProperty(pargs.PropertyName);

                        pluginProperty.Value = propertyInfo.GetValue(o);
                        PluginProperty prop = new PluginProperty() { Name = pluginProperty.Name, Value = pluginProperty.Value, OwnerUid = pluginProperty.OwnerUid };
                        args = new PluginPropertyChangedEventArgs();
                        args.UpdatedProperties.Add(prop);
                        NotifyPropertyChanged(args);
                        return;
                    }
                }
            }
            else if (o is MonoSwitchNx1NoSlewInternals.ControlModel)
            {
                // Any property name containing Index triggers the send. The value is read from the
                // model's Index and is owned by this block's Uid.
                if (pargs.PropertyName.Contains("Index"))
                {
                    int index = ((MonoSwitchNx1NoSlewInternals.ControlModel)o).Index;
                    PluginProperty slewProperty = new PluginProperty() { Name = "Switch_Select", Value = index, OwnerUid = Uid };
                    args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(slewProperty);

                    NotifyPropertyChanged(args);
                }
            }
        }
    }
}
