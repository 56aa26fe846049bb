/*
 * Supports pasting a copied shape model into a project shape. RenameShapesAndLinks gives copied
 * shapes, links and channels fresh uids outside an exclusion set and rewrites the references
 * between them. CopyShapeContents moves the renamed items into the target and attaches plugins.
 * ReplaceShapeProperties rehomes the copied plugin properties. RemoveAllChildren and
 * DeleteShapePlugins clear and unload existing content, and NotifyShapesModified raises UI events.
 * AreShapesCompatible decides whether a copy may land on a selected shape by comparing algorithm
 * types found up and down the hierarchy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Dom.SsprjDom.Internals;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Components.SsMangagerInternals
{
    public partial class SsManager
    {
        /// <summary>
        /// Send inter plugin message
        /// </summary>
        /// <param name="shapeModel"></param>
        /// <param name="uidMap"></param>
        private void SendPropertyMessages(IShapeModel shapeModel, IDictionary<string, string> uidMap)
        {
            // Send plugin properties if model is a visual and has at least one child
            if (shapeModel.InterfaceType == typeof(IVisual).ToString() && shapeModel.GetShapes().Any())
            {
                // A property is sent only when its owner uid is a key in uidMap; the scan over the
                // dictionary has the same effect as a key lookup.
                foreach (var property in shapeModel.GetPluginProperties())
                {
                    if (uidMap.Any(r => r.Key == property.OwnerUid))
                    {
                        // Each matching property gets its own message and its own event args, so N
                        // matching properties produce N separate SendInterPlugInMessage calls, all
                        // with this visual's uid as sender.
                        var message = new InterPlugInMessage
                        {
                            Name = AmbiguousStrings.Ambiguity10,
                            Direction = EInterPlugInMessageDirection.HierarchyDown
                        };
                        message.MessageInfo.Add(AmbiguousStrings.Ambiguity57, property);

                        var arg = new InterPlugInMessageEventArgs
                        {
                            SenderUid = shapeModel.Uid
                        };
                        arg.Messages.Add(message);
                        SendInterPlugInMessage(arg);
                    }
                }

                // Recursion runs only inside this branch, so descent stops at any child that is
                // not a visual or has no children, and that child's descendants are not visited.
                foreach (var shape in shapeModel.GetShapes())
                {
                    SendPropertyMessages(shape, uidMap);
                }
            }
        }

        /// <summary>
        /// Update shape uid
        /// </summary>
        private IDictionary<string, string> RenameShapesAndLinks(IShapeModel copiedModel,
            ICollection<string> excludeUid)
        {
            // uidPairList maps each direct child's old uid to its new uid for repointing link
            // endpoints. linkMap does the same for links so channels can be updated.
            // boardElementMap, the return value, keeps only board elements whose uid changed.
            // boardElementPropertyPair gathers the maps returned by child levels.
            IDictionary<string, string> uidPairList = new Dictionary<string, string>();
            IDictionary<string, string> linkMap = new Dictionary<string, string>();
            IDictionary<string, string> boardElementMap = new Dictionary<string, string>();
            var boardElementPropertyPair = new Dictionary<string, string>();

            foreach (var shape in copiedModel.GetShapes())
            {
                // Rename child shapes and collect their board element map
                if (shape.GetShapes().Any())
                {
                    // Children are processed before this shape is renamed, so renaming proceeds
                    // depth-first. Dictionary.Add throws if two child levels report the same old
                    // uid.
                    RenameShapesAndLinks(shape, excludeUid).
                        ToList().
                        ForEach(ele => boardElementPropertyPair.Add(ele.Key, ele.Value));
                }

                string oUid = shape.Uid;
                // The prefix is the last dot segment of the text before the first underscore, e.g.
                // PluginName "Lib.Core.Mixer_v2" gives "Lib.Core.Mixer", then "Mixer".
                string prefix = shape.PluginName.Split('_').First().Split('.').Last();
                // The loop repeats until the generated name is not in excludeUid. The label is
                // replaced only when it still equalled the old uid, so a custom label is kept.
                do
                {
                    (shape as ShapeModel).Uid = sprjManager.HelperGetUniqueName(prefix);
                } while (excludeUid.Contains((shape as ShapeModel).Uid));
                (shape as ShapeModel).Label = (shape as ShapeModel).Label == oUid
                    ? (shape as ShapeModel).Uid
                    : (shape as ShapeModel).Label;

                // Add throws if two sibling shapes carried the same old uid.
                uidPairList.Add(oUid, shape.Uid);

                // Only board elements are recorded, and only when the new uid differs from the old
                // one.
                if (shape.InterfaceType == typeof(IBoardElement).ToString())
                {
                    // Store board element uid for updating property name
                    if (oUid != shape.Uid)
                    {
                        boardElementMap.Add(oUid, shape.Uid);
                    }
                }
            }

            // Remove property for board element
            foreach (var property in copiedModel.GetPluginProperties())
            {
                // Any property on this level whose name begins with an old board element uid is
                // removed from WritableProperties.
                foreach (var pair in boardElementMap)
                {
                    if (property.Name.StartsWith(pair.Key, StringComparison.CurrentCulture))
                    {
                        (copiedModel as ShapeModel).WritableProperties.Remove(property.Name);
                    }
                }
            }

            // Update uid of link
            foreach (var link in copiedModel.GetLinks())
            {
                // Links take their new names from a fixed prefix instead of a plugin-derived one,
                // and are regenerated until they are outside excludeUid.
                var oUid = link.Uid;
                do
                {
                    (link as LinkModel).Uid = sprjManager.HelperGetUniqueName(AmbiguousStrings.Ambiguity58);
                } while (excludeUid.Contains((link as LinkModel).Uid));

                // linkMap is local to this level, so channels below can only pick up renames of
                // links at that same level.
                linkMap.Add(oUid, link.Uid);

                // The source and target endpoints are checked and updated independently. Each
                // UpdateLinkUid call supplies a single new value and passes null in the other
                // slots.
                if (uidPairList.ContainsKey(link.SourceUid))
                {
                    sprjManager.UpdateLinkUid(link, uidPairList[link.SourceUid], null, null, null, null);
                }
                if (uidPairList.ContainsKey(link.TargetUid))
                {
                    sprjManager.UpdateLinkUid(link, null, uidPairList[link.TargetUid], null, null, null);
                }

                // Uses the maps returned by child levels, not this level's boardElementMap. Pins
                // are matched by the owner segment equalling the old board element uid.
                foreach (var boardElement in boardElementPropertyPair)
                {
                    // Example: with a child map entry Mixer1→Mixer7, SourcePinName "Mixer1.In"
                    // becomes "Mixer7" + Ambiguity59 + "In". A matching pin name must contain a
                    // '.', otherwise pinName[1] is out of range.
                    if (link.SourcePinName.Split('.').First() == boardElement.Key)
                    {
                        var pinName = link.SourcePinName.Split('.');
                        sprjManager.UpdateLinkUid(link, null, null, null,
                            boardElement.Value + AmbiguousStrings.Ambiguity59 + pinName[1], null);
                    }
                    if (link.TargetPinName.Split('.').First() == boardElement.Key)
                    {
                        var pinName = link.TargetPinName.Split('.');
                        sprjManager.UpdateLinkUid(link, null, null, null, null,
                            boardElement.Value + AmbiguousStrings.Ambiguity59 + pinName[1]);
                    }
                }
            }

            // Update uid of channel
            foreach (var channel in copiedModel.GetChannels())
            {
                // Channels derive their uid prefix from the plugin name the same way shapes do.
                var prefix = channel.PluginName.Split('_').First().Split('.').Last();
                do
                {
                    (channel as ChannelModel).Uid = sprjManager.HelperGetUniqueName(prefix);
                } while (excludeUid.Contains((channel as ChannelModel).Uid));

                // Each reference to an old link uid is swapped for the new uid by removing the old
                // entry and adding the new one.
                foreach (var linkUid in linkMap)
                {
                    if (channel.LinkReference.Contains(linkUid.Key))
                    {
                        channel.LinkReference.Remove(linkUid.Key);
                        channel.LinkReference.Add(linkUid.Value);
                    }
                }
            }

            // The caller one level up uses this map to rewrite its own links' pin names.
            return boardElementMap;
        }

        /// <summary>
        /// Paste shape
        /// </summary>
        /// <param name="ssproj"></param>
        /// <param name="copiedModel"></param>
        private void CopyShapeContents(IShapeModel ssproj, IShapeModel copiedModel)
        {
            // Add copied shape
            foreach (var shape in copiedModel.GetShapes())
            {
                (ssproj as ShapeModel).WritableShapes.Add(shape as ShapeModel);
            }

            // Add copied link
            foreach (var link in copiedModel.GetLinks())
            {
                (ssproj as ShapeModel).WriteableLinks.Add(link as LinkModel);
            }

            // Add copied channel
            foreach (var channel in copiedModel.GetChannels())
            {
                (ssproj as ShapeModel).WritableChannels.Add(channel as ChannelModel);
            }

            // Copied items are added as the same objects after casting to the concrete models.
            // Plugin attachment then runs over the whole target, not just the added items.
            AttachPluginsRecursive(ssproj, false);
        }

        /// <summary>
        /// Update plugin properties
        /// </summary>
        /// <param name="ssproj"></param>
        /// <param name="copiedModel"></param>
        /// <returns></returns>
        private AdiError ReplaceShapeProperties(IShapeModel ssproj, IShapeModel copiedModel)
        {
            // The copied properties are wrapped as NewProperties. Each property's OwnerUid is
            // pointed at the target before the replacement, so the properties are recorded as
            // belonging to ssproj.
            var message = new PluginPropertyChangedEventArgs(copiedModel.GetPluginProperties(), null, null);
            foreach (var property in message.NewProperties)
            {
                property.OwnerUid = ssproj.Uid;
            }

            return sprjManager.ReplaceProperties(ssproj, message);
        }

        /// <summary>
        /// Unload algorithm
        /// </summary>
        private void RemoveAllChildren(IShapeModel ssproj)
        {
            // Remove link
            while (ssproj.GetLinks().Any())
            {
                // First() is re-read on every pass because RemoveConnection changes the
                // collection. The loop ends only when each call actually removes the link.
                var link = ssproj.GetLinks().First();
                RemoveConnection(ssproj, link);
            }

            // Remove shape
            while (ssproj.GetShapes().Any())
            {
                var shape = ssproj.GetShapes().First();
                // Grandchildren are cleared before their parent is removed, so removal is
                // post-order. All links at a level go before any shape at that level.
                RemoveAllChildren(shape);
                RemoveShape(ssproj, shape);
            }
        }

        /// <summary>
        /// Unload plugin
        /// </summary>
        private void DeleteShapePlugins(IShapeModel ssproj)
        {
            // Descendants are unloaded before the shape itself. HandleDelete runs only if the
            // instance is an IDiagramPlugin. The shapes stay in the model; only plugin instances,
            // relationships and the delete event are handled here.
            foreach (var item in ssproj.GetShapes())
            {
                DeleteShapePlugins(item);
                (pluginManager.GetPluginInstance(item.Uid) as IDiagramPlugin)?.HandleDelete();
                pluginManager.RemovePluginRelationship(item.Uid);

                // External notification is not sent since cannot be assured that the thread for notifying is clean up
                shapeModifiedHandler?.Invoke(ssproj,
                    new ShapeModifiedEventArgs(EShapeModifiedEventType.ShapesDeleted, new List<IShapeModel> { item }));
            }
        }

        /// <summary>
        /// This is to fire event to UI so that UI able to update the model for newly created shapes and links
        /// </summary>
        private void NotifyShapesModified(IShapeModel ssproj)
        {
            // Pre-order: each shape's event fires before its children's events.
            foreach (var item in ssproj.GetShapes())
            {
                shapeModifiedHandler?.Invoke(ssproj,
                    new ShapeModifiedEventArgs(new List<IShapeModel> { item }));
                NotifyShapesModified(item);
            }

            // After the children are notified, all links of this level are reported together in
            // one LinksAdded event.
            if (ssproj.GetLinks().Any())
            {
                shapeModifiedHandler?.Invoke(ssproj,
                    new ShapeModifiedEventArgs(EShapeModifiedEventType.LinksAdded, new List<ILinkModel>(ssproj.GetLinks())));
            }
        }

        /// <summary>
        /// Is copy paste valid
        /// Algorithm cannot be copied across between different interface type
        /// </summary>
        /// <param name="copiedModel">Copied model</param>
        /// <param name="selectedModel">Selected model</param>
        /// <returns>True if copy paste is valid</returns>
        private bool AreShapesCompatible(IShapeModel copiedModel, IShapeModel selectedModel)
        {
            var schematicType = typeof(ISchematic).ToString();
            var visualType = typeof(IVisual).ToString();
            var copiedModelType = copiedModel.InterfaceType;
            var selectedModelType = selectedModel.InterfaceType;

            // When both models are schematic or visual, compatibility depends only on algorithm
            // type. The copied side is resolved upward through parents and the selected side
            // downward through children. If neither yields a type, both are null and the result is
            // true.
            if (copiedModelType == schematicType || copiedModelType == visualType)
            {
                if (selectedModelType == schematicType || selectedModelType == visualType)
                {
                    return GetAlgorithmInterfaceType(copiedModel) == GetAlgorithmFamilyType(selectedModel);
                }
            }

            // In any other case the interface types must match, and the copied plugin must be
            // editable or share the selected plugin name. A schematic or visual copied onto any
            // other type returns false.
            if (copiedModelType == selectedModelType)
            {
                if ((pluginManager.GetPlugin(copiedModel.PluginName) as IDiagramPlugin).IsEditable ||
                    copiedModel.PluginName == selectedModel.PluginName)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Notify UI to show a popup message
        /// </summary>
        /// <param name="message"></param>
        private void ReportMessage(string message)
        {
            // The popup carries a single Error entry and is raised with a null sender.
            var messageEventArgs = new MessageEventArgs(string.Empty);
            messageEventArgs.Messages.Add(new Message(message, EMessageType.Error));
            messageHandler?.Invoke(null, messageEventArgs);
        }

        /// <summary>
        /// Get core algorithm of a collection
        /// </summary>
        /// <param name="shapeModel"></param>
        /// <returns></returns>
        private Type GetAlgorithmInterfaceType(IShapeModel shapeModel)
        {
            // Reaching past the top of the hierarchy gives a null parent, which ends the upward
            // walk with null.
            if (shapeModel == null)
            {
                return null;
            }

            // The lookup uses the running plugin instance by uid. If the shape has no ICore
            // instance, the search moves to its parent.
            var plugin = pluginManager.GetPluginInstance(shapeModel.Uid) as ICore;
            if (plugin != null)
            {
                return plugin.AlgorithmInterfaceType;
            }

            return GetAlgorithmInterfaceType(sprjManager.GetParentShape(shapeModel.Uid) as IShapeModel);
        }

        /// <summary>
        /// Get core algorithm of a child shape
        /// </summary>
        /// <param name="shapeModel"></param>
        /// <returns></returns>
        private Type GetAlgorithmFamilyType(IShapeModel shapeModel)
        {
            if (shapeModel == null)
            {
                return null;
            }

            // This lookup uses the plugin by name, not the instance. Sigma300 is tested first, so
            // a plugin implementing both interfaces reports Sigma300.
            var plugin = pluginManager.GetPlugin(shapeModel.PluginName) as IDiagramPlugin;
            if (plugin is ISigma300Algorithm)
            {
                return typeof(ISigma300Algorithm);
            }
            if (plugin is ISharcXIAlgorithm)
            {
                return typeof(ISharcXIAlgorithm);
            }

            // Depth-first search over children; the first child subtree that yields a type decides
            // the result.
            foreach (var childShape in shapeModel.GetShapes())
            {
                var algoType = GetAlgorithmFamilyType(childShape);
                if (algoType != null)
                {
                    return algoType;
                }
            }

            return null;
        }
    }
}
