/*
 * Base for plugins. It keeps the plugin's property list, raises the four plugin events, and
 * supplies do-nothing defaults for the lifecycle, messaging and target-package calls. Configure
 * merges a change set into the property list in a fixed order: updates first, then additions, then
 * deletions. The Notify methods raise their events with this plugin as sender, and the
 * intra-plugin one first stamps the plugin's Uid into the arguments.
 */
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.TypeDefinitions.Plugins
{
    public abstract class BasePlugin : IPlugin
    {
        /// <summary>
        /// All the properties requested by the plugin.
        /// </summary>
        protected List<PluginProperty> _pluginProperties;

        /// <summary>
        /// These stay empty and ManualUpgrade unless a subclass overrides VersionInformation or
        /// UpgradeType, because nothing here assigns them again.
        /// </summary>
        private readonly string _versionInformation;
        private readonly EPluginUpgradeType _upgradeType;

        public event EventHandler<PluginPropertyChangedEventArgs> PropertyChangedEvent;
        public event EventHandler<PluginChildChangedEventArgs> ChildChangedEvent;
        public event EventHandler<InterPlugInMessageEventArgs> InterPlugInMessageEvent;
        public event EventHandler<IntraPluginMessageEventArgs> IntraPluginMessageEvent;

        protected BasePlugin()
        {
            _pluginProperties = new List<PluginProperty>();
            _versionInformation = string.Empty;
            _upgradeType = EPluginUpgradeType.ManualUpgrade;
        }

        #region Implementation Methods


        /// <summary>
        /// Each Notify method does nothing when no handler is attached.
        /// </summary>
        protected virtual void NotifyPropertyChanged(PluginPropertyChangedEventArgs e)
        {
            PropertyChangedEvent?.Invoke(this, e);
        }


        protected virtual void NotifyChildChanged(PluginChildChangedEventArgs e)
        {
            ChildChangedEvent?.Invoke(this, e);
        }


        protected virtual void NotifyInterPlugInMessage(InterPlugInMessageEventArgs e)
        {
            InterPlugInMessageEvent?.Invoke(this, e);
        }


        protected virtual void NotifyIntraPlugInMessage(IntraPluginMessageEventArgs e)
        {
            // IDiagramPlugin is checked first, so a plugin implementing both interfaces sends its
            // diagram Uid. A plugin implementing neither leaves e.Uid as the caller set it.
            if (this is IDiagramPlugin)
            {
                e.Uid = ((IDiagramPlugin)this).Uid;
            }
            else if (this is ISigmaStudioControl)
            {
                e.Uid = ((ISigmaStudioControl)this).Uid;
            }
            IntraPluginMessageEvent?.Invoke(this, e);
        }
        #endregion
        #region Interface members
        public abstract string Name { get; }
        public abstract Version VersionNumber { get; }
        public virtual string VersionInformation
        {
            get
            {
                return _versionInformation;
            }
        }
        public virtual EPluginUpgradeType UpgradeType
        {
            get
            {
                return _upgradeType;
            }
        }
        #endregion


        /// <summary>
        /// Returns the same list that Configure and ClearProperties change, typed as read-only, so
        /// callers see later changes.
        /// </summary>
        public IReadOnlyCollection<PluginProperty> PluginProperties
        {
            get
            {
                return _pluginProperties;
            }
        }

        #region Interface Methods
        public virtual void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Updates match on both OwnerUid and Name and overwrite only Value. An update for a
            // property not yet in the list is dropped.
            foreach (PluginProperty property in args.UpdatedProperties)
            {
                if (_pluginProperties.Any(t => t.OwnerUid == property.OwnerUid && t.Name == property.Name))
                {
                    _pluginProperties.Single(t => t.OwnerUid == property.OwnerUid && t.Name == property.Name).Value = property.Value;
                }
            }
            // New properties are de-duplicated by Name alone, so a second owner's property with
            // the same name is not added.
            foreach (PluginProperty property in args.NewProperties)
            {
                if (!_pluginProperties.Any(t => t.Name == property.Name))
                {
                    _pluginProperties.Add(property);
                }
            }

            // Deletions run last, so a property that is both added and deleted in the same change
            // set ends up removed.
            foreach (PluginProperty property in args.DeletedProperties)
            {
                _pluginProperties.RemoveAll(t => t.OwnerUid == property.OwnerUid && t.Name == property.Name);
            }
        }

        public virtual void ClearProperties()
        {
            _pluginProperties.Clear();
        }

        /// <summary>
        /// FinishUpdates, FinalizePlugin, HandleDelete and the two message receivers are empty
        /// hooks for subclasses.
        /// </summary>
        public virtual void FinishUpdates()
        {

        }

        public virtual void FinalizePlugin()
        {

        }

        /// <summary>
        /// This method is called when the user deletes the control.
        /// </summary>
        public virtual void HandleDelete()
        {

        }

        /// <summary>
        /// The default is an empty change set.
        /// </summary>
        public virtual PluginPropertyChangedEventArgs GetPropertiesToBeUpdated()
        {
            return new PluginPropertyChangedEventArgs();
        }
        public virtual void ReceiveInterPlugInMessage(object sender, InterPlugInMessageEventArgs args)
        {

        }

        public virtual void ReceiveIntraPluginMessage(IntraPluginMessageEventArgs args)
        {

        }

        /// <summary>
        /// The target-package and Execute defaults leave their inputs untouched and return a newly
        /// constructed AdiError.
        /// </summary>
        public virtual AdiError ProcessTargetPackage(ITargetCommProvider targetCommProvider, ref TargetPackage inOutPack)
        {
            return new AdiError();
        }


        public virtual AdiError ProcessTargetPackageAsync(ITargetCommProvider targetCommProvider, ref TargetPackage inOutPack)
        {
            return new AdiError();
        }

        public virtual AdiError Execute(string action)
        {
            return new AdiError();
        }
        #endregion
    }
}
