/*
 * Keeps a bindable list of property rows for one selected shape and rebuilds it from scratch each
 * time the selection or that shape changes. View-model events and the facade's post-modification
 * event first clear the list and then refill it. The fixed rows (label, ID, version, processing
 * type) come first, followed by one row for each user-setting plugin property; the row's type is
 * chosen from the property's usage flags and value type. Edits to subscribed rows become undoable
 * commands run through the document group, and a version change rebuilds the list. shapeID and
 * parentShapeID remember the last shown shape and its parent, and every change to the collection
 * is made under a lock on the collection itself.
 */
using DortaTor.Components.Sdk;
using DortaTor.SigmaStudio.Commands;
using DortaTor.SigmaStudio.ViewModel.DiagramControl;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace DortaTor.SigmaStudio.ViewModel.Properties
{
    /// <summary>
    /// HandleEvent is the entry point for view-model events, while
    /// sdkFacadeObject_ProjectModifiedPostEvent reacts to edits of the project model.
    /// </summary>
    public class PropertiesViewModel : ViewModelBase, IViewModel
    {
        /// <summary>
        /// Starts with the controls active and both IDs empty, so the first post-modification event
        /// for any shape fills the list.
        /// </summary>
        public PropertiesViewModel()
        {
            IsControlActive = true;
            parentShapeID = string.Empty;
            shapeID = string.Empty;

            properties = new ObservableCollection<BasePropertiesEntry>();

            // The post-modification subscription made here is the one that
            // VersionPropertyEntryPropertyChanged detaches and reattaches around its command.
            sdkFacadeObject = ViewModelGlobals.Manager.Create<ISdkFacade>();
            sdkFacadeObject.ProjectModifiedPostEvent += sdkFacadeObject_ProjectModifiedPostEvent;

            sdkFacadeObject.ProjectChangedEvent += (s, e) =>
            {
                RemovePropertyList();
            };

            // Design state turns the controls off and any other state turns them on; a later
            // FetchProperties may override this from the shape's IsChipPowered property.
            sdkFacadeObject.ProjectStateChangedEvent += (s, e) =>
            {
                if (e.State == EProjectState.Design)
                    IsControlsActive = false;
                else
                    IsControlsActive = true;
            };

            // Lets the collection be modified under a lock on the collection itself from threads
            // other than the UI thread while it stays bound to the view.
            BindingOperations.EnableCollectionSynchronization(Properties, Properties);
        }

        private ISdkFacade sdkFacadeObject;
        /// <summary>
        /// Backing field for IsControlsActive; the constructor writes it directly, so no change
        /// notification is raised there.
        /// </summary>
        private bool IsControlActive;
        /// <summary>
        /// Uid of the parent of the last fetched shape, stamped as the Uid of every command this
        /// view model executes; RemovePropertyList does not reset it.
        /// </summary>
        private string parentShapeID;
        /// <summary>
        /// Uid of the last fetched shape. It stays empty until the first fetch and, like
        /// parentShapeID, survives RemovePropertyList.
        /// </summary>
        private string shapeID;

        private readonly ObservableCollection<BasePropertiesEntry> properties;

        public event EventHandler<ViewModelEventArgs> VMEvent;

        public ObservableCollection<BasePropertiesEntry> Properties
        {
            get { return properties; }
        }

        /// <summary>
        /// Notifies bindings only when the value really changes, so repeated assignments from
        /// events and fetches raise nothing.
        /// </summary>
        public bool IsControlsActive
        {
            get
            {
                return IsControlActive;
            }
            set
            {
                if (IsControlActive != value)
                {
                    IsControlActive = value;
                    NotifyPropertyChanged("IsControlsActive");
                }
            }
        }

        /// <summary>
        /// Ignores size-only changes and senders that are not IShapeModel. When specific properties
        /// were updated and none of them is a displayed user setting, the list is kept. Otherwise
        /// the list is rebuilt for the sender if nothing is shown yet or the sender is the shown
        /// shape; for any other sender it is rebuilt for the shown shape only when ShapesChanged is
        /// set.
        /// </summary>
        private void sdkFacadeObject_ProjectModifiedPostEvent(object s, ShapeModifiedEventArgs e)
        {
            if (!e.SizeChanged)
            {
                IShapeModel shape = s as IShapeModel;
                if (shape != null)
                {
                    // A null PropertiesUpdated skips this filter and counts as a relevant change.
                    if (e.PropertiesUpdated != null)
                    {
                        if (!IsPropertyPluginProperty(shape, e))
                            return;
                    }

                    // Example: with shapeID "A", an event from shape "B" with ShapesChanged false
                    // leaves the list alone. With ShapesChanged true the list is cleared and
                    // refilled for "A", or left empty if GetShape no longer returns an IShapeModel
                    // for "A".
                    if (string.IsNullOrEmpty(shapeID) || shapeID == shape.Uid)
                    {
                        RemovePropertyList();
                        FetchPropertyObjectValue(shape);
                    }
                    else if (e.ShapesChanged)
                    {
                        RemovePropertyList();
                        IShapeModel shapeObject = sdkFacadeObject.GetShape(shapeID) as IShapeModel;
                        if (shapeObject != null)
                            FetchPropertyObjectValue(shapeObject);
                    }
                }
            }
        }

        /// <summary>
        /// Event types not listed here leave the list untouched. Every listed type clears the list
        /// first, so an unknown Uid or an empty Shapes collection leaves the panel empty.
        /// </summary>
        public void HandleEvent(object sender, ViewModelEventArgs args)
        {
            switch (args.VMEventType)
            {
                case EViewModelEventType.DisplayProperties:
                    RemovePropertyList();
                    {
                        // DisplayProperties names its shape through args.Uid, while the other
                        // event types use the first entry of args.Shapes.
                        IBaseShapeModel shapeObject = sdkFacadeObject.GetShape(args.Uid);
                        if (shapeObject == null)
                            break;

                        FetchPropertyObjectValue(shapeObject as IShapeModel);
                    }
                    break;
                case EViewModelEventType.FrequencyResponse:
                case EViewModelEventType.SwitchTab:
                case EViewModelEventType.CloseTab:
                case EViewModelEventType.BuildComplete:
                case EViewModelEventType.ClearProperties:
                case EViewModelEventType.ItemClicked:
                    RemovePropertyList();
                    // Only the first of several selected shapes is shown.
                    if (args.Shapes != null && args.Shapes.Any())
                    {
                        IBaseShapeModel shapeObject = sdkFacadeObject.GetShape(args.Shapes.First());
                        if (shapeObject == null)
                            break;

                        FetchPropertyObjectValue(shapeObject as IShapeModel);
                    }
                    break;
            }
        }

        /// <summary>
        /// FetchProperties must run first because it computes the auto-lock flag that decides
        /// whether hex rows appear and records shapeID and parentShapeID. It also makes the fixed
        /// rows precede the plugin rows.
        /// </summary>
        private void FetchPropertyObjectValue(IShapeModel c)
        {
            bool d;
            FetchProperties(c, out d);
            FetchPluginProperties(c, d);
        }

        /// <summary>
        /// Sets the control state, the auto-lock flag and the remembered IDs, then appends the
        /// Label, ShapeID, Version and, for diagram blocks, Processing Type rows.
        /// </summary>
        private void FetchProperties(IShapeModel c, out bool d)
        {
            IReadOnlyCollection<PluginProperty> pluginProperties = GetPluginProperties(c);

            // When IsChipPowered is present, a true value disables the controls and anything else
            // enables them; without it IsControlsActive keeps its current value.
            if (pluginProperties.Any(x => x.Name == "IsChipPowered"))
            {
                if (Convert.ToBoolean(pluginProperties.FirstOrDefault(x => x.Name == "IsChipPowered").Value))
                    IsControlsActive = false;
                else
                    IsControlsActive = true;
            }

            // d is true only when a property named IsAutoLockable converts to exactly "True"; a
            // bool true yields "True", but a string value "true" does not match.
            d = pluginProperties.Any(t => t.Name == "IsAutoLockable" && Convert.ToString(t.Value) == "True");

            parentShapeID = sdkFacadeObject.GetParentShape(c.Uid).Uid;
            shapeID = c.Uid;

            // The version text is the last backslash-separated segment of PluginName, for example
            // "Lib\\Block\\1.2.0" gives "1.2.0"; a name without a backslash is used whole.
            string currentVersion = c.PluginName.Split('\\').Last();

            lock (this.Properties)
            {
                this.Properties.Add(new StringPropertiesEntry { OwnerUid = c.Uid, Property = "Label", Value = c.Label });
            }
            lock (this.Properties)
            {
                this.Properties.Add(new StringPropertiesEntry { OwnerUid = c.Uid, Property = "ShapeID", Value = c.Uid });
            }

            // With more than one installed version the row becomes a dropdown whose changes run
            // VersionPropertyEntryPropertyChanged; with zero or one the version is shown as plain
            // text.
            ICollection<Version> pluginVersion = sdkFacadeObject.FindPluginVersions(c.InterfaceType, c.PluginName);

            if (pluginVersion.Count > 1)
            {
                // SelectedItem and the items are filled before the handler is attached, so
                // building the row does not fire a version update.
                ListPropertiesEntry listEntry = new ListPropertiesEntry { OwnerUid = c.Uid, Property = "Version", SelectedItem = currentVersion };
                pluginVersion.ToList().ForEach(t => listEntry.ListItems.Add(t.ToString()));
                listEntry.PropertyChanged += VersionPropertyEntryPropertyChanged;
                lock (this.Properties)
                {
                    this.Properties.Add(listEntry);
                }
            }
            else
            {
                lock (this.Properties)
                {
                    this.Properties.Add(new StringPropertiesEntry { OwnerUid = c.Uid, Property = "Version", Value = currentVersion });
                }
            }

            // Interface types are compared as full type-name strings, so only shapes whose
            // InterfaceType names IDiagramBlock get the Processing Type row.
            if (c.InterfaceType == typeof(IDiagramBlock).ToString())
            {
                lock (this.Properties)
                {
                    this.Properties.Add(new StringPropertiesEntry { OwnerUid = c.Uid, Property = "Processing Type", Value = GetProcessingTypeString(c) });
                }
            }
        }

        /// <summary>
        /// Keeps only properties with a user-setting usage flag and picks a row kind in this order:
        /// non-empty ItemSource gives a list, then the hex flag, the numeric-text flag, a string
        /// value, a bool value, and finally long, uint or int values shown as text. Values of any
        /// other type produce no row, and a property with both items and the hex flag becomes a
        /// list.
        /// </summary>
        private void FetchPluginProperties(IShapeModel c, bool d)
        {
            foreach (PluginProperty vmPluginProperty in GetPluginProperties(c).Where(t => GetPropertyUsage(t.PropertyUsage, EPropertyUsage.UserSetting) || GetPropertyUsage(t.PropertyUsage, EPropertyUsage.HexNumericUserSetting) || GetPropertyUsage(t.PropertyUsage, EPropertyUsage.NumericTextUserSetting)))
            {
                if (vmPluginProperty.ItemSource.Count != 0)
                {
                    // BootType on a diagram block is shown only when the nearest IDiagramModel
                    // ancestor has IsChipPowered with the invariant text "True"; if that key is
                    // missing the property is skipped.
                    if (c.InterfaceType == typeof(IDiagramBlock).ToString() && vmPluginProperty.Name == "BootType")
                    {
                        IBaseShapeModel objParent = sdkFacadeObject.GetParentShape(c.Uid);
                        // Climbs parent by parent until it reaches a shape whose interface type
                        // names IDiagramModel.
                        while ((objParent as IShapeModel).InterfaceType != typeof(IDiagramModel).ToString())
                            objParent = sdkFacadeObject.GetParentShape(objParent.Uid);

                        if ((objParent as IModelProperty).GetProperties().Any(x => x.Key == "IsChipPowered"))
                        {
                            var chipPoweredProperty = (objParent as IModelProperty).GetProperties().FirstOrDefault(x => x.Key == "IsChipPowered");
                            if (Convert.ToString(chipPoweredProperty.Value, CultureInfo.InvariantCulture) != "True")
                                continue;
                        }
                        else
                            continue;
                    }

                    // DataType records the runtime type of the value so the edit handler can turn
                    // the selected text back into it. For example, a uint 48000 is shown as
                    // "48000" and converted back with ToUInt32.
                    ListPropertiesEntry listEntry = new ListPropertiesEntry
                    {
                        OwnerUid = c.Uid,
                        Property = vmPluginProperty.Name,
                        Description = vmPluginProperty.Description,
                        DisplayText = vmPluginProperty.DisplayText,
                        SelectedItem = Convert.ToString(vmPluginProperty.Value, CultureInfo.CurrentCulture),
                        DataType = vmPluginProperty.Value.GetType(),
                        Usage = vmPluginProperty.PropertyUsage
                    };

                    // Items are added before the handler is attached, so filling the list raises
                    // no command.
                    vmPluginProperty.ItemSource.ToList().ForEach(t => listEntry.ListItems.Add(t.ToString()));
                    listEntry.PropertyChanged += PluginPropertyEntryPropertyChanged;
                    lock (this.Properties)
                    {
                        this.Properties.Add(listEntry);
                    }
                }
                else if ((GetPropertyUsage(vmPluginProperty.PropertyUsage, EPropertyUsage.HexNumericUserSetting)))
                {
                    // Hex rows appear only for auto-lockable shapes; otherwise the property is
                    // dropped, because the later branches are else-if alternatives.
                    if (d)
                    {
                        HexNumericPropertiesEntry hexEntry = new HexNumericPropertiesEntry
                        {
                            OwnerUid = c.Uid,
                            Property = vmPluginProperty.Name,
                            DisplayText = vmPluginProperty.DisplayText,
                            Description = vmPluginProperty.Description,
                            Value = Convert.ToDouble(vmPluginProperty.Value, CultureInfo.InvariantCulture),
                            Usage = vmPluginProperty.PropertyUsage
                        };
                        hexEntry.PropertyChanged += PluginPropertyEntryPropertyChanged;
                        lock (this.Properties)
                        {
                            this.Properties.Add(hexEntry);
                        }
                    }
                }
                else if ((GetPropertyUsage(vmPluginProperty.PropertyUsage, EPropertyUsage.NumericTextUserSetting)))
                {
                    NumericTextPropertiesEntry numEntry = new NumericTextPropertiesEntry
                    {
                        OwnerUid = c.Uid,
                        Property = vmPluginProperty.Name,
                        DisplayText = vmPluginProperty.DisplayText,
                        Description = vmPluginProperty.Description,
                        Value = Convert.ToDouble(vmPluginProperty.Value, CultureInfo.InvariantCulture),
                        Usage = vmPluginProperty.PropertyUsage
                    };
                    numEntry.PropertyChanged += PluginPropertyEntryPropertyChanged;
                    lock (this.Properties)
                    {
                        this.Properties.Add(numEntry);
                    }
                }
                else if (vmPluginProperty.Value is string)
                {
                    lock (this.Properties)
                    {
                        this.Properties.Add(new StringPropertiesEntry
                        {
                            OwnerUid = c.Uid,
                            Property = vmPluginProperty.Name,
                            DisplayText = vmPluginProperty.DisplayText,
                            Description = vmPluginProperty.Description,
                            Value = Convert.ToString(vmPluginProperty.Value, CultureInfo.CurrentCulture),
                            Usage = vmPluginProperty.PropertyUsage
                        });
                    }
                }
                else if (vmPluginProperty.Value is bool)
                {
                    // IgnoreHardware on a diagram block is shown only when the nearest
                    // ISigmaStageModel ancestor has SigmaStudioFE converting to true; without that
                    // key it is skipped.
                    if (c.InterfaceType == typeof(IDiagramBlock).ToString() && vmPluginProperty.Name == "IgnoreHardware")
                    {
                        IBaseShapeModel objParent = sdkFacadeObject.GetParentShape(c.Uid);
                        while ((objParent as IShapeModel).InterfaceType != typeof(ISigmaStageModel).ToString())
                            objParent = sdkFacadeObject.GetParentShape(objParent.Uid);

                        if ((objParent as IModelProperty).GetProperties().Any(x => x.Key == "SigmaStudioFE"))
                        {
                            var sigmaStudioFEProperty = (objParent as IModelProperty).GetProperties().FirstOrDefault(x => x.Key == "SigmaStudioFE");
                            if (Convert.ToBoolean(sigmaStudioFEProperty.Value, CultureInfo.InvariantCulture) != true)
                                continue;
                        }
                        else
                            continue;
                    }

                    BooleanPropertiesEntry boolEntry = new BooleanPropertiesEntry
                    {
                        OwnerUid = c.Uid,
                        Property = vmPluginProperty.Name,
                        DisplayText = vmPluginProperty.DisplayText,
                        Description = vmPluginProperty.Description,
                        Value = Convert.ToBoolean(vmPluginProperty.Value, CultureInfo.InvariantCulture),
                        Usage = vmPluginProperty.PropertyUsage
                    };
                    boolEntry.PropertyChanged += PluginPropertyEntryPropertyChanged;
                    lock (this.Properties)
                    {
                        this.Properties.Add(boolEntry);
                    }
                }
                else if (vmPluginProperty.Value is long || vmPluginProperty.Value is uint || vmPluginProperty.Value is int)
                {
                    // AutoLocked and Start Address are never listed. Other integer values are
                    // shown as current-culture text without a handler.
                    if (vmPluginProperty.Name == "AutoLocked" || vmPluginProperty.Name == "Start Address")
                        continue;

                    lock (this.Properties)
                    {
                        this.Properties.Add(new StringPropertiesEntry
                        {
                            OwnerUid = c.Uid,
                            Property = vmPluginProperty.Name,
                            DisplayText = vmPluginProperty.DisplayText,
                            Description = vmPluginProperty.Description,
                            Value = Convert.ToString(vmPluginProperty.Value, CultureInfo.CurrentCulture),
                            Usage = vmPluginProperty.PropertyUsage
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Bitwise flag test that is true when the two usages share any bit. For example,
        /// UserSetting|HexNumericUserSetting tested against HexNumericUserSetting gives a non-zero
        /// AND and returns true; a zero compareProperty always gives false.
        /// </summary>
        private static bool GetPropertyUsage(EPropertyUsage propertytype, EPropertyUsage compareProperty)
        {
            if ((propertytype & compareProperty) != 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Runs on any PropertyChanged of the version row, whatever its PropertyName, and applies
        /// the selected version through an UpdateVersionCommand tagged with the parent's Uid.
        /// </summary>
        private void VersionPropertyEntryPropertyChanged(object pluginProperty, System.ComponentModel.PropertyChangedEventArgs e)
        {
            IShapeModel shapeObjcet = sdkFacadeObject.GetShape((pluginProperty as BasePropertiesEntry).OwnerUid) as IShapeModel;
            string version = (pluginProperty as ListPropertiesEntry).SelectedItem;

            ICollection<IUndoCommand> commands = new Collection<IUndoCommand>();
            commands.Add(new UpdateVersionCommand(sdkFacadeObject, shapeObjcet, version) { Uid = parentShapeID });

            // With the facade handler detached while the command runs, the list is not rebuilt
            // from inside the command; the single rebuild happens below, after the command has
            // finished.
            sdkFacadeObject.ProjectModifiedPostEvent -= (sdkFacadeObject_ProjectModifiedPostEvent);
            DocumentGroupViewModel.Instance.Execute(commands);
            sdkFacadeObject.ProjectModifiedPostEvent += (sdkFacadeObject_ProjectModifiedPostEvent);

            // The shape is looked up again by OwnerUid after the command instead of reusing the
            // reference taken before it.
            IShapeModel shape = sdkFacadeObject.GetShape((pluginProperty as BasePropertiesEntry).OwnerUid) as IShapeModel;
            RemovePropertyList();
            FetchPropertyObjectValue(shape);
        }

        /// <summary>
        /// Reads the edited value according to the row's type, copies UpdateDirection and
        /// PropertyType from the matching plugin property, and executes an UpdatePropertiesCommand.
        /// Like the version handler, it ignores e.PropertyName.
        /// </summary>
        private void PluginPropertyEntryPropertyChanged(object pluginProperty, System.ComponentModel.PropertyChangedEventArgs e)
        {
            BasePropertiesEntry Property = pluginProperty as BasePropertiesEntry;
            IShapeModel shapeObject = sdkFacadeObject.GetShape(Property.OwnerUid) as IShapeModel;
            object value = null;

            // The type tests run in the order string, boolean, list, hex, numeric; if none match,
            // value stays null and null is sent.
            StringPropertiesEntry stringEntry = pluginProperty as StringPropertiesEntry;
            if (stringEntry != null)
            {
                value = stringEntry.Value;
            }
            else
            {
                BooleanPropertiesEntry booleanEntry = pluginProperty as BooleanPropertiesEntry;
                if (booleanEntry != null)
                {
                    value = booleanEntry.Value;
                }
                else
                {
                    ListPropertiesEntry listEntry = pluginProperty as ListPropertiesEntry;
                    if (listEntry != null)
                    {
                        // Converts list text back to the type of the original value, using the
                        // invariant culture for integers and the current culture, in which the
                        // items were formatted, for doubles. Any type other than UInt32, Int32 or
                        // double is sent back as a string.
                        if (listEntry.DataType == typeof(UInt32))
                        {
                            value = Convert.ToUInt32(listEntry.SelectedItem, CultureInfo.InvariantCulture);
                        }
                        else if (listEntry.DataType == typeof(Int32))
                        {
                            value = Convert.ToInt32(listEntry.SelectedItem, CultureInfo.InvariantCulture);
                        }
                        else if (listEntry.DataType == typeof(double))
                        {
                            value = Convert.ToDouble(listEntry.SelectedItem, CultureInfo.CurrentCulture);
                        }
                        else
                        {
                            value = Convert.ToString(listEntry.SelectedItem, CultureInfo.InvariantCulture);
                        }
                    }
                    else
                    {
                        HexNumericPropertiesEntry hexEntry = pluginProperty as HexNumericPropertiesEntry;
                        if (hexEntry != null)
                        {
                            value = hexEntry.Value;
                        }
                        else
                        {
                            NumericTextPropertiesEntry numEntry = pluginProperty as NumericTextPropertiesEntry;
                            if (numEntry != null)
                            {
                                value = numEntry.Value;
                            }
                        }
                    }
                }
            }

            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            // These defaults apply when the shape's plugin no longer lists a property with this
            // name.
            EPropertyUpdateDirection updateDirection = EPropertyUpdateDirection.Samelevel;
            EPluginPropertyType propertyType = EPluginPropertyType.PluginSpecific;
            if (GetPluginProperties(shapeObject).Any(t => t.Name == Property.Property))
            {
                PluginProperty thevmPluginProperty = GetPluginProperties(shapeObject).Single(t => t.Name == Property.Property);
                updateDirection = thevmPluginProperty.UpdateDirection;
                propertyType = thevmPluginProperty.PropertyType;
            }
            args.UpdatedProperties.Add(new PluginProperty
            {
                Name = Property.Property,
                OwnerUid = Property.OwnerUid,
                Value = value,
                UpdateDirection = updateDirection,
                PropertyType = propertyType,
                PropertyUsage = Property.Usage
            });

            // Routing through DocumentGroupViewModel.Execute makes the edit an IUndoCommand,
            // tagged with parentShapeID like the version command.
            ICollection<IUndoCommand> commands = new Collection<IUndoCommand>();
            commands.Add(new UpdatePropertiesCommand(sdkFacadeObject, shapeObject, args) { Uid = parentShapeID });
            DocumentGroupViewModel.Instance.Execute(commands);
        }

        /// <summary>
        /// Returns the properties of the shape's plugin instance, or an empty collection when that
        /// instance is not an IDiagramPlugin. Callers can therefore test and enumerate the result
        /// without a null check.
        /// </summary>
        private static IReadOnlyCollection<PluginProperty> GetPluginProperties(IShapeModel c)
        {
            IDiagramPlugin plugin = ViewModelGlobals.Helper.GetPluginInstance(((IBaseShapeModel)c).Uid) as IDiagramPlugin;
            return plugin != null ? plugin.PluginProperties : new Collection<PluginProperty>();
        }

        /// <summary>
        /// Gives the algorithm's ProcessingType as text, or "NoProcessing" when the plugin instance
        /// is not an IAlgorithm.
        /// </summary>
        private static string GetProcessingTypeString(IShapeModel c)
        {
            IAlgorithm pluginInstance = ViewModelGlobals.Helper.GetPluginInstance(((IBaseShapeModel)c).Uid) as IAlgorithm;
            if (pluginInstance != null)
                return pluginInstance.ProcessingType.ToString();

            return "NoProcessing";
        }

        /// <summary>
        /// Detaches the edit handler from the typed rows before clearing, so rows that are no
        /// longer shown cannot raise commands. The whole operation holds the collection lock, so it
        /// cannot interleave with the Add calls.
        /// </summary>
        private void RemovePropertyList()
        {
            lock (this.Properties)
            {
                foreach (BasePropertiesEntry propertyObject in (this.Properties))
                {
                    if (propertyObject is ListPropertiesEntry || propertyObject is HexNumericPropertiesEntry ||
                        propertyObject is NumericTextPropertiesEntry || propertyObject is BooleanPropertiesEntry)
                        (propertyObject as BasePropertiesEntry).PropertyChanged -= PluginPropertyEntryPropertyChanged;
                }

                this.Properties.Clear();
            }
        }

        /// <summary>
        /// Returns true when any updated key matches the name of a property that
        /// FetchPluginProperties would consider. An empty PropertiesUpdated returns false, so the
        /// caller keeps the current list.
        /// </summary>
        private bool IsPropertyPluginProperty(IShapeModel c, ShapeModifiedEventArgs e)
        {
            // The Where query is deferred and re-evaluated for each updated key, which means
            // GetPluginProperties is called again for every key.
            var pluginProperty = GetPluginProperties(c).Where(t =>
                            GetPropertyUsage(t.PropertyUsage, EPropertyUsage.UserSetting) ||
                            GetPropertyUsage(t.PropertyUsage, EPropertyUsage.HexNumericUserSetting) ||
                            GetPropertyUsage(t.PropertyUsage, EPropertyUsage.NumericTextUserSetting));

            foreach (var property in e.PropertiesUpdated)
            {
                if (pluginProperty.Any(k => k.Name == property.Key))
                    return true;
            }

            return false;
        }
    }
}
