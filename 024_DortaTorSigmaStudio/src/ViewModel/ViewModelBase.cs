using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Plugins;
using Serilog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;

namespace DortaTor.SigmaStudio.ViewModel
{
    /// <summary>
    /// Denotes base class for all viewmodels in the application
    /// Encapsulates the <see cref="INotifyPropertyChanged"/> implementation
    /// </summary>
    public class ViewModelBase : INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Backing delegate for PropertyChanged. The add and remove accessors below replace it by
        /// compare-and-swap, so subscribers can be added or removed from several threads without
        /// losing one another's updates.
        /// </summary>
        private PropertyChangedEventHandler ps;

        #region Notify property interface implementation
        /// <summary>
        /// Property change notification handler. This notification should be used when the value of
        /// one of view model properties changes.
        /// </summary>
        #pragma warning disable CA1003
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler original, current;
                current = ps;
                do
                {
                    original = current;
                    PropertyChangedEventHandler result = original + value;
                    // The swap succeeds only if ps still holds the delegate this pass combined
                    // from. If another thread changed it first, current differs from original and
                    // the loop retries with the newer delegate.
                    current = System.Threading.Interlocked.CompareExchange(ref ps, result, original);
                }
                while ((object)current != (object)original);
            }
            remove {
                PropertyChangedEventHandler original, current;
                current = ps;
                do
                {
                    original = current;
                    PropertyChangedEventHandler result = original - value;
                    // Delegate removal follows the same compare-and-swap retry as add. Removing a
                    // handler that was never added gives back an equal delegate, and the swap
                    // still completes.
                    current = System.Threading.Interlocked.CompareExchange(ref ps, result, original);
                }
                while ((object)current != (object)original);
            }
        }
        #pragma warning restore CA1003

        /// <summary>
        /// Sets the specified property's field backing value to supplied value
        /// </summary>
        /// <typeparam name="T">Generic type of the field value</typeparam>
        /// <param name="field">Field to set the value for</param>
        /// <param name="value">Value to set for the field</param>
        /// <param name="property">Name of the property</param>
        /// <returns>True if the value has changed, false otherwise</returns>
        protected bool SetProperty<T>(ref T field, T value, [CallerMemberName] string property = null)
        {
            // Uses the default equality comparer for T, so reference types without an Equals
            // override compare by reference. When the value is equal, the field is left as is and
            // no notification is raised.
            if (EqualityComparer<T>.Default.Equals(field, value))
            {
                return false;
            }

            field = value;
            // The field is assigned before notifying, so handlers that read the property see the
            // new value. The property name defaults to the calling member through
            // CallerMemberName.
            NotifyPropertyChanged(property);
            return true;
        }
        #endregion

        /// <summary>
        ///  Notifies bound controls that the value of the property has been changed
        /// </summary>
        /// <param name="property">Name of the property whose value has been changed</param>
        protected void NotifyPropertyChanged(string property)
        {
            // Reading ps once in this expression means a handler removed on another thread just
            // now may still be called. It does not cause a null reference. With no subscribers
            // nothing is raised.
            this.ps?.Invoke(this, new PropertyChangedEventArgs(property));
        }

        /// <summary>
        /// Denotes the PropertyUsage bitmask(E.G. Normal/Highlighted/Mandatory)
        /// </summary>
        /// <param name="propertyUsage">Current mask value</param>
        /// <param name="check">Bit to be checked</param>
        /// <returns>True if bit is set, false otherwise</returns>
        public static bool CheckType(EPropertyUsage propertyUsage, EPropertyUsage check) => ((propertyUsage & check) != 0) ? true : false;

        /// <summary>
        /// Denotes if a plugin is already present in a list of plugins
        /// </summary>
        /// <param name="plugin">Plugin to be verified against</param>
        /// <param name="list">List of Plugins</param>
        /// <returns>True if plugin exists, false otherwise</returns>
        public static bool CheckRelationship(IPlugin plugin, List<IPlugin> list)
        {
            foreach (var item in list)
            {
                // Only items of the same kind as plugin are compared: controls with controls and
                // diagram plugins with diagram plugins. A match needs the same Uid and the same
                // runtime type full name. An empty list returns false.
                if (item is ISigmaStudioControl && plugin is ISigmaStudioControl)
                {
                    ISigmaStudioControl currentPlugin = item as ISigmaStudioControl;
                    ISigmaStudioControl newPlugin = plugin as ISigmaStudioControl;
                    if (currentPlugin.Uid == newPlugin.Uid && currentPlugin.GetType().FullName == newPlugin.GetType().FullName)
                    {
                        return true;
                    }
                }
                else if (item is BaseDiagramPlugin && plugin is BaseDiagramPlugin)
                {
                    BaseDiagramPlugin currentPlugin = item as BaseDiagramPlugin;
                    BaseDiagramPlugin newPlugin = plugin as BaseDiagramPlugin;
                    if (currentPlugin.Uid == newPlugin.Uid && currentPlugin.GetType().FullName == newPlugin.GetType().FullName)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Denotes if two plugins are same
        /// </summary>
        /// <param name="plugin1">Plugin 1</param>
        /// <param name="plugin2">Plugin 2</param>
        /// <returns>True if yes, false otherwise</returns>
        public static bool CheckRelationship(IPlugin plugin1, IPlugin plugin2)
        {
            // Unlike the list overload, this matches on Uid and Name rather than on runtime type.
            // Two plugins of different kinds, or of neither kind, are never the same.
            if (plugin1 is ISigmaStudioControl && plugin2 is ISigmaStudioControl)
            {
                ISigmaStudioControl _pl1 = plugin1 as ISigmaStudioControl;
                ISigmaStudioControl _pl2 = plugin2 as ISigmaStudioControl;
                if (_pl1.Uid == _pl2.Uid && _pl1.Name == _pl2.Name)
                {
                    return true;
                }
            }
            else if (plugin1 is BaseDiagramPlugin && plugin2 is BaseDiagramPlugin)
            {
                BaseDiagramPlugin _pl1 = plugin1 as BaseDiagramPlugin;
                BaseDiagramPlugin _pl2 = plugin2 as BaseDiagramPlugin;
                if (_pl1.Uid == _pl2.Uid && _pl1.Name == _pl2.Name)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Denotes generation of the <see cref="PluginPropertyChangedEventArgs"/> from hierarchical changes in SigmaStudio Control
        /// </summary>
        /// <param name="e">Arguments to be used</param>
        /// <param name="Uid">Unique id of the control to be changed</param>
        /// <returns>An instance of the <see cref="PluginPropertyChangedEventArgs"/></returns>
        public static PluginPropertyChangedEventArgs ConfigurePluginProperties(ShapeModifiedEventArgs e, string Uid)
        {
            // Every added, deleted and updated entry of the shape change becomes a property owned
            // by Uid. The entries are put into the lists of matching name, in the order the shape
            // event gives them. PropertyType keeps its default in every case.
            var _eventArgs = new PluginPropertyChangedEventArgs();
            foreach (var item in e.PropertiesAdded)
            {
                var property = new PluginProperty()
                {
                    Name = item.Key,
                    Value = item.Value,
                    OwnerUid = Uid
                };
                _eventArgs.NewProperties.Add(property);
            }
            foreach (var item in e.PropertiesDeleted)
            {
                var property = new PluginProperty()
                {
                    Name = item.Key,
                    Value = item.Value,
                    OwnerUid = Uid
                };
                _eventArgs.DeletedProperties.Add(property);
            }
            foreach (var item in e.PropertiesUpdated)
            {
                var property = new PluginProperty()
                {
                    Name = item.Key,
                    Value = item.Value,
                    OwnerUid = Uid
                };
                _eventArgs.UpdatedProperties.Add(property);
            }
            return _eventArgs;
        }

        /// <summary>
        /// Denotes generation of the <see cref="PluginPropertyChangedEventArgs"/> from SigmaStudio Control property change
        /// </summary>
        /// <param name="e">Arguments to be used</param>
        /// <returns>An instance of the <see cref="PluginPropertyChangedEventArgs"/></returns>
        public static PluginPropertyChangedEventArgs ConfigurePluginProperties(CommunicationEventArgs e)
        {
            var _eventArgs = new PluginPropertyChangedEventArgs();
            // Only packets in Write mode become updates, and their sender is taken as the owner.
            // When a batch has no writes, the args that come back are empty.
            foreach (var packet in e.Packets.Where((t)=>t.Mode == EPackageMode.MemWrite))
            {
                var property = new PluginProperty()
                {
                    Name = packet.Name,
                    Value = packet.Values,
                    OwnerUid = packet.PacketSender
                };
                _eventArgs.UpdatedProperties.Add(property);
            }
            return _eventArgs;
        }

        /// <summary>
        /// Generates the <see cref="PluginPropertyChangedEventArgs"/> when a new plugin is loaded from the plugin dock
        /// </summary>
        /// <param name="properties">Dictionary of all properties exposed by the new plugin</param>
        /// <param name="uid">Uid of the new plugin</param>
        /// <returns>An instance of the <see cref="PluginPropertyChangedEventArgs"/></returns>
        public static PluginPropertyChangedEventArgs ConfigureNewPluginProperties(IReadOnlyDictionary<string, object> properties, string uid)
        {
            var eventArgs = new PluginPropertyChangedEventArgs();
            foreach (var property in properties)
            {
                var _property = new PluginProperty()
                {
                    Name = property.Key,
                    Value = property.Value,
                    OwnerUid = uid
                };
                eventArgs.NewProperties.Add(_property);
            }
            return eventArgs;
        }

        /// <summary>
        /// Generates the <see cref="PluginPropertyChangedEventArgs"/> when a new plugin is loaded from the plugin dock
        /// </summary>
        /// <param name="properties">Dictionary of all properties exposed by the new plugin</param>
        /// <param name="uid">Uid of the new plugin</param>
        /// <param name="plugin">The new plugin</param>
        /// <returns>An instance of the <see cref="PluginPropertyChangedEventArgs"/></returns>
        public static PluginPropertyChangedEventArgs ConfigureNewPluginProperties(IReadOnlyDictionary<string, object> properties, string uid, IPlugin plugin)
        {
            var eventArgs = new PluginPropertyChangedEventArgs();
            foreach (var property in properties)
            {
                var propertyUsageType = EPropertyUsage.UserSetting;
                var propertyDesc = string.Empty;
                IList<object> propertyItemSource = new List<object>();
                var propertyType = EPluginPropertyType.PluginSpecific;
                var propertyUpdateDirection = EPropertyUpdateDirection.Samelevel;
                var propertyDisplayText = string.Empty;
                // Metadata is copied only when the plugin declares a property of the same name.
                // Otherwise the defaults above apply: Normal usage and type, ControlToApp
                // direction, empty text, and an empty item source. When two declarations share a
                // name, the first one wins.
                if (plugin.PluginProperties.Any(t => t.Name == property.Key))
                {
                    propertyUsageType = plugin.PluginProperties.FirstOrDefault(t => t.Name == property.Key).PropertyUsage;
                    propertyDesc = plugin.PluginProperties.FirstOrDefault(t => t.Name == property.Key).Description;
                    propertyItemSource = plugin.PluginProperties.FirstOrDefault(t => t.Name == property.Key).ItemSource;
                    propertyType = plugin.PluginProperties.FirstOrDefault(t => t.Name == property.Key).PropertyType;
                    propertyUpdateDirection = plugin.PluginProperties.FirstOrDefault(t=>t.Name == property.Key).UpdateDirection;
                    propertyDisplayText = plugin.PluginProperties.FirstOrDefault(t => t.Name == property.Key).DisplayText;
                }

                var _property = new PluginProperty()
                {
                    Name = property.Key,
                    DisplayText = propertyDisplayText,
                    Value = property.Value,
                    OwnerUid = uid,
                    PropertyUsage = propertyUsageType,
                    Description = propertyDesc,
                    ItemSource = propertyItemSource,
                    PropertyType = propertyType,
                    UpdateDirection = propertyUpdateDirection
                }; ;
                eventArgs.NewProperties.Add(_property);
            }
            return eventArgs;
        }

        /// <summary>
        /// Filters <see cref="PluginPropertyChangedEventArgs"/> to contain only plugin specific properties (No hierarchical properties should be allowed for a plugin)
        /// </summary>
        /// <param name="e">Instance of <see cref="PluginPropertyChangedEventArgs"/> to be filtered</param>
        /// <param name="uid">Uid of the owner control</param>
        /// <returns>The filtered instance of <see cref="PluginPropertyChangedEventArgs"/></returns>
        public PluginPropertyChangedEventArgs FilterPluginSpecificProperties(PluginPropertyChangedEventArgs e, string uid)
        {
            // An empty result comes back when the uid does not resolve to an IDiagramPlugin.
            // IsUndoRequired is not copied here, unlike in FilterHierarchicalProperties.
            var eventArgs = new PluginPropertyChangedEventArgs();
            if (ViewModelGlobals.Helper.GetPluginInstance(uid) is IDiagramPlugin _plugin)
            {
                foreach (var item in e.NewProperties)
                {
                    // Hierarchy properties are dropped, so that only Normal ones reach the plugin.
                    // New and deleted properties pass through unchanged.
                    if (item.PropertyType == EPluginPropertyType.PluginSpecific)
                    {
                        eventArgs.NewProperties.Add(item);
                    }
                }
                foreach (var item in e.UpdatedProperties)
                {
                    if (item.PropertyType == EPluginPropertyType.PluginSpecific)
                    {
                        // An update that matches a property the plugin declares is rebuilt from
                        // that declaration's direction, type and usage, keeping only the incoming
                        // value. Description, display text and item source are not carried over in
                        // that case.
                        var tempProperty = _plugin.PluginProperties.FirstOrDefault(t => t.Name == item.Name);
                        if (tempProperty!=null)
                        {
                             eventArgs.UpdatedProperties.Add(new PluginProperty()
                             {
                                 Name= tempProperty.Name,
                                 OwnerUid = uid,
                                 Value = item.Value,
                                 UpdateDirection = tempProperty.UpdateDirection,
                                 PropertyType = tempProperty.PropertyType,
                                 PropertyUsage = tempProperty.PropertyUsage
                             });
                        }
                        else
                        {
                            eventArgs.UpdatedProperties.Add(item);
                        }
                    }
                }
                foreach (var item in e.DeletedProperties)
                {
                    if (item.PropertyType == EPluginPropertyType.PluginSpecific)
                    {
                        eventArgs.DeletedProperties.Add(item);
                    }
                }
            }
            return eventArgs;
        }

        /// <summary>
        /// Filters <see cref="PluginPropertyChangedEventArgs"/> to contain only Hierarchical properties (No other properties should be allowed for a parent control)
        /// </summary>
        /// <param name="e">Instance of <see cref="PluginPropertyChangedEventArgs"/> to be filtered</param>
        /// <returns>The filtered instance of <see cref="PluginPropertyChangedEventArgs"/></returns>
        public static PluginPropertyChangedEventArgs FilterHierarchicalProperties(PluginPropertyChangedEventArgs e)
        {
            // This is the mirror of FilterPluginSpecificProperties. It keeps only Hierarchy
            // properties and carries the undo flag across.
            var eventArgs = new PluginPropertyChangedEventArgs() { IsUndoRequired = e.IsUndoRequired };
            foreach (var item in e.NewProperties)
            {
                if(item.PropertyType == EPluginPropertyType.Hierarchical)
                {
                    eventArgs.NewProperties.Add(item);
                }
            }
            foreach (var item in e.UpdatedProperties)
            {
                if (item.PropertyType == EPluginPropertyType.Hierarchical)
                {
                    eventArgs.UpdatedProperties.Add(item);
                }
            }
            foreach (var item in e.DeletedProperties)
            {
                if (item.PropertyType == EPluginPropertyType.Hierarchical)
                {
                    eventArgs.DeletedProperties.Add(item);
                }
            }
            return eventArgs;
        }

        /// <summary>
        /// Closes all active popups in the application
        /// </summary>
        public static void CloseAllActivePopups()
        {
            foreach (var item in ViewModelGlobals.Helper.GetControlPluginIds())
            {
                if (ViewModelGlobals.Helper.GetControlPluginInstance(item) is ISigmaStudioControl plugin)
                {
                    // The view is requested with a null argument. ClosePopup is then called by
                    // reflection, and only on views that derive from ViewBase.
                    var view = plugin.GetView(null);
                    if (typeof(ViewBase).IsAssignableFrom(view.GetType()))
                    {
                        view.GetType().GetMethod("ClosePopup").Invoke(view, null);
                    }
                }
            }
        }

        #region IDisposable implementation
        /// <summary>
        /// Disposes the underlying resources of the application.
        /// This method should be overriden when there is a need to release extra resources used by wither the base class or any derived classes
        /// </summary>
        /// <param name="disposing">True if called by Dispose, False if called by Finalize</param>
        protected virtual void Dispose(bool disposing)
        {
        }

        /// <summary>
        /// Public version of Dispose, Disposes all the underlying resources within the application.
        /// deriving classes should not override this method as this calls the Dispose(bool) method
        /// to which deriving classes can add their own resource disposal mechanisms
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Finalization is suppressed once Dispose(true) has run, so a finalizer in a derived
            // class does not run disposal a second time.
            GC.SuppressFinalize(this);
        }
        #endregion

        /// <summary>
        /// Default constructor, generates an instance of <see cref="ViewModelBase"/>
        /// </summary>
        public ViewModelBase()
        {
        }
    }
}
