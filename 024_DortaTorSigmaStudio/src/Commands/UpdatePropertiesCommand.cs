/*
 * Applies a batch of property additions, deletions and updates to a shape, channel or network as
 * an undoable step. The constructor copies the incoming event arguments and builds an inverse set
 * from that copy and the model's current properties, so it must run before the change is applied.
 * Execute sends the copy to the SDK facade and Undo sends the inverse. For shapes, both also
 * refresh a global per-shape entry. When exactly one property changes, that entry holds the value
 * the step moves away from.
 */
using DortaTor.Components.Sdk;
using DortaTor.SigmaStudio.ViewModel;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.SigmaStudio.Commands
{
    public class UpdatePropertiesCommand : IUndoCommand
    {
        #region private variables
        ISdkFacade sdkFacade = null;
        readonly IModelProperty parentShape = null;
        /// <summary>
        /// Snapshot of the model's properties, taken in the constructor. It is read only there, to
        /// find the prior values of updated properties, and stays null for any model that is not a
        /// shape, channel or network.
        /// </summary>
        IReadOnlyDictionary<string, object> oldProperties = null;

        /// <summary>
        /// Inverse of eventArgsObj. Undo sends this to put the model back.
        /// </summary>
        PluginPropertyChangedEventArgs oldEventArgsObj = null;
        /// <summary>
        /// Private copy of the caller's event arguments. Execute sends this.
        /// </summary>
        PluginPropertyChangedEventArgs eventArgsObj = null;
        #endregion

        #region Constructors
        public UpdatePropertiesCommand(ISdkFacade sdkFacade, IModelProperty modelProperty, PluginPropertyChangedEventArgs eventArgs)
        {
            this.sdkFacade = sdkFacade;
            this.parentShape = modelProperty;
            // Each property is copied into a new object, so later edits to the caller's lists or
            // property objects don't change what Execute replays. Value is assigned as it is, not
            // cloned.
            this.eventArgsObj = new PluginPropertyChangedEventArgs();

            foreach (var p in eventArgs.NewProperties)
            {
                this.eventArgsObj.NewProperties.Add(new PluginProperty
                {
                    Name = p.Name,
                    OwnerUid = p.OwnerUid,
                    PropertyType = p.PropertyType,
                    UpdateDirection = p.UpdateDirection,
                    Value = p.Value,
                    PropertyUsage = p.PropertyUsage
                });
            }
            foreach (var p in eventArgs.DeletedProperties)
            {
                this.eventArgsObj.DeletedProperties.Add(new PluginProperty
                {
                    Name = p.Name,
                    OwnerUid = p.OwnerUid,
                    PropertyType = p.PropertyType,
                    UpdateDirection = p.UpdateDirection,
                    Value = p.Value,
                    PropertyUsage = p.PropertyUsage
                });
            }
            foreach (var p in eventArgs.UpdatedProperties)
            {
                this.eventArgsObj.UpdatedProperties.Add(new PluginProperty
                {
                    Name = p.Name,
                    OwnerUid = p.OwnerUid,
                    PropertyType = p.PropertyType,
                    UpdateDirection = p.UpdateDirection,
                    Value = p.Value,
                    PropertyUsage = p.PropertyUsage
                });
            }

            // Stays empty when the model is none of the three handled types. In that case Undo
            // sends an empty change set.
            this.oldEventArgsObj = new PluginPropertyChangedEventArgs();

            if (modelProperty is IShapeModel)
            {
                this.oldProperties = ((IModelProperty)modelProperty).GetProperties();

                // An added property is undone by deleting it, and a deleted one by adding it back
                // with the value it had when deleted. These inverse entries keep only Name, Value
                // and OwnerUid, and their other fields keep their defaults.
                foreach (var p in this.eventArgsObj.NewProperties)
                {
                    this.oldEventArgsObj.DeletedProperties.Add(new PluginProperty
                    {
                        Name = p.Name,
                        Value = p.Value,
                        OwnerUid = p.OwnerUid
                    });
                }
                foreach (var p in this.eventArgsObj.DeletedProperties)
                {
                    this.oldEventArgsObj.NewProperties.Add(new PluginProperty
                    {
                        Name = p.Name,
                        Value = p.Value,
                        OwnerUid = p.OwnerUid
                    });
                }
                foreach (var p in this.eventArgsObj.UpdatedProperties)
                {
                    // On a dictionary, FirstOrDefault returns a default pair with a null Key when
                    // no name matches, hence the Key check below. Example: updating Gain from 1 to
                    // 2 while the snapshot holds Gain = 1 adds the inverse entry Gain = 1.
                    var result = this.oldProperties.FirstOrDefault(x => x.Key == p.Name);

                    // An updated property that is missing from the snapshot, or whose current
                    // value is null, gets no inverse entry, so Undo leaves it at the new value.
                    if (result.Key != null && result.Value != null)
                        this.oldEventArgsObj.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = result.Key,
                            Value = result.Value,
                            OwnerUid = p.OwnerUid
                        });
                }
            }
            // Same inversion as for shapes, applied to a channel's properties.
            if (modelProperty is IChannelModel)
            {
                this.oldProperties = ((IModelProperty)modelProperty).GetProperties();

                foreach (var p in this.eventArgsObj.NewProperties)
                {
                    this.oldEventArgsObj.DeletedProperties.Add(new PluginProperty
                    {
                        Name = p.Name,
                        Value = p.Value,
                        OwnerUid = p.OwnerUid
                    });
                }
                foreach (var p in this.eventArgsObj.DeletedProperties)
                {
                    this.oldEventArgsObj.NewProperties.Add(new PluginProperty
                    {
                        Name = p.Name,
                        Value = p.Value,
                        OwnerUid = p.OwnerUid
                    });
                }
                foreach (var p in this.eventArgsObj.UpdatedProperties)
                {
                    var result = this.oldProperties.FirstOrDefault(x => x.Key == p.Name);

                    if (result.Key != null && result.Value != null)
                        this.oldEventArgsObj.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = result.Key,
                            Value = result.Value,
                            OwnerUid = p.OwnerUid
                        });
                }
            }
            // Same inversion again, for a network.
            if (modelProperty is INetworkModel)
            {
                this.oldProperties = ((IModelProperty)modelProperty).GetProperties();

                foreach (var p in this.eventArgsObj.NewProperties)
                {
                    this.oldEventArgsObj.DeletedProperties.Add(new PluginProperty
                    {
                        Name = p.Name,
                        Value = p.Value,
                        OwnerUid = p.OwnerUid
                    });
                }
                foreach (var p in this.eventArgsObj.DeletedProperties)
                {
                    this.oldEventArgsObj.NewProperties.Add(new PluginProperty
                    {
                        Name = p.Name,
                        Value = p.Value,
                        OwnerUid = p.OwnerUid
                    });
                }
                foreach (var p in this.eventArgsObj.UpdatedProperties)
                {
                    var result = this.oldProperties.FirstOrDefault(x => x.Key == p.Name);

                    if (result.Key != null && result.Value != null)
                        this.oldEventArgsObj.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = result.Key,
                            Value = result.Value,
                            OwnerUid = p.OwnerUid
                        });
                }
            }
        }
        #endregion

        #region IUndoCommand Implmentation
        public bool isAppendRequired { get; set; }
        public string Uid { get; set; }
        public string Name { get { return Resources.DISPLAY_TEXT_UPDATE_PROPERTIES_COMMAND; } }
        /// <summary>
        /// Uid of whichever handled model type this command targets, or null for any other model.
        /// </summary>
        public string ActionId
        {
            get
            {
                if(parentShape is IShapeModel)
                    return ((IShapeModel)parentShape).Uid;
                else if (parentShape is IChannelModel)
                    return ((IChannelModel)parentShape).Uid;
                else if (parentShape is INetworkModel)
                    return ((INetworkModel)parentShape).Uid;
                return null;
            }
        }

        public AdiError Execute()
        {
            if (parentShape is IShapeModel)
            {
                // The shape's entry is cleared first so the Add below never meets an existing key,
                // and so an update with several properties leaves no stale entry.
                if (ViewModelGlobals.ToggleProperty.ContainsKey(((IShapeModel)parentShape).Uid))
                    ViewModelGlobals.ToggleProperty.Remove(((IShapeModel)parentShape).Uid);
                // With exactly one updated property, the entry becomes that property's pre-change
                // inverse entry, such as Gain = 1 in the example above. t is null if no inverse
                // entry was recorded for it.
                if (this.eventArgsObj.UpdatedProperties.Count == 1)
                {
                    var result = this.eventArgsObj.UpdatedProperties.FirstOrDefault().Name;
                    var t = this.oldEventArgsObj.UpdatedProperties.FirstOrDefault(x => x.Name == result);

                    ViewModelGlobals.ToggleProperty.Add(((IShapeModel)parentShape).Uid, t);
                }
            }
            return this.sdkFacade.UpdateProperties(this.parentShape, this.eventArgsObj);
        }

        public AdiError Undo()
        {
            if (parentShape is IShapeModel)
            {
                if (ViewModelGlobals.ToggleProperty.ContainsKey(((IShapeModel)parentShape).Uid))
                    ViewModelGlobals.ToggleProperty.Remove(((IShapeModel)parentShape).Uid);
                // The count comes from the inverse set, which can be smaller than the forward set
                // when lookups found nothing. The entry stored here is the forward value that the
                // undo moves away from, such as Gain = 2.
                if (this.oldEventArgsObj.UpdatedProperties.Count == 1)
                {
                    var result = this.oldEventArgsObj.UpdatedProperties.FirstOrDefault().Name;
                    var t = this.eventArgsObj.UpdatedProperties.FirstOrDefault(x => x.Name == result);

                    ViewModelGlobals.ToggleProperty.Add(((IShapeModel)parentShape).Uid, t);
                }
            }
            // Sends the inverse set, so the deletes, re-adds and old values built in the
            // constructor are applied.
            return this.sdkFacade.UpdateProperties(this.parentShape, this.oldEventArgsObj);
        }


        #endregion
    }
}
