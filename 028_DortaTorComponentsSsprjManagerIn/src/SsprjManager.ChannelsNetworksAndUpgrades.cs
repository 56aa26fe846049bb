/*
 * Maintains the channel, network and chain models of a project diagram, and upgrades shapes whose
 * plugin is no longer registered. Channels belong to a parent shape and carry link references. A
 * network is found by a Type equal to a channel's name, and a chain inside it points back to its
 * channel through ChannelReference, so these methods find each other's models through that name
 * and Uid. When a network result reassigns links, they move onto the new channel, and channels or
 * chains left without links are pruned. Upgrades rewrite plugin names, properties and pins from
 * the plugin manager's map tables while walking the shape tree.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Dom.SsprjDom.Internals;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace DortaTor.Components.SsprjManagerInternals
{
    public partial class SsprjManager : ISsprjManager
    {
        /// <summary>
        /// Returns an existing channel with this name only when no network result is given;
        /// otherwise it always builds a new one. The new channel is not added to parent here, the
        /// caller gets it back. The two removal collections are supplied by the caller, appended to
        /// here and then used to prune parent's channels and the matching network's chains.
        /// </summary>
        private IChannelModel GetOrCreateChannel(
            string maskedName,
            IPlugin plugin,
            BaseShapeModel parent,
            NetworkReturnData networkReturnData,
            ICollection<IChannelModel> removeLinkChannels,
            ICollection<IChainModel> removeLinkChains)
        {
            // If several channels share the name, the last one is reused.
            if (networkReturnData == null && parent.WritableChannels.Any(item => item.Name == maskedName))
            {
                return parent.WritableChannels.Last(item => item.Name == maskedName) as ChannelModel;
            }

            var added = new ChannelModel
            {
                Uid = HelperGetUniqueName(maskedName),
                Name = maskedName,
                InterfaceType = typeof(IChannel).ToString(),
                PluginName = PluginHelper.RegisterName(plugin)
            };

            // The link reassignment is nested in this loop, so it repeats once per plugin
            // property; the Contains checks keep repeated passes from adding a link twice to the
            // new channel.
            foreach (var pluginProperty in plugin.PluginProperties)
            {
                added.WritableProperties.Add(pluginProperty.Name, pluginProperty.Value);
                if (networkReturnData != null && networkReturnData.ReassignedLinks != null)
                {
                    foreach (var reassignedLink in networkReturnData.ReassignedLinks)
                    {
                        if (!added.LinkReference.Contains(reassignedLink))
                        {
                            added.LinkReference.Add(reassignedLink);
                        }

                        // Every other channel of the parent gives up the reassigned link, so among
                        // the parent's channels only the new one keeps it.
                        foreach (var writableChannel in parent.WritableChannels)
                        {
                            if (writableChannel.Uid != added.Uid)
                            {
                                if (writableChannel.LinkReference.Contains(reassignedLink))
                                {
                                    writableChannel.LinkReference.Remove(reassignedLink);
                                    IChainModel remove = null;
                                    // The matching chain is the last one, in the last network
                                    // whose Type equals the channel name, that references this
                                    // channel's Uid. Its copy of the link is dropped too, so chain
                                    // and channel stay in step.
                                    if (Project.Diagram.GetNetworks().Any(item => item.Type == maskedName))
                                    {
                                        remove = Project.Diagram.GetNetworks().LastOrDefault(item => item.Type == maskedName)?.Chains.LastOrDefault(x => x.ChannelReference == writableChannel.Uid);
                                    }

                                    if (remove != null && remove.LinkReference.Contains(reassignedLink))
                                    {
                                        remove.LinkReference.Remove(reassignedLink);
                                    }
                                }

                                // A channel with no links left, whether it lost its last link here
                                // or was already empty, is queued for removal along with its
                                // chain.
                                if (writableChannel.LinkReference.Count == 0)
                                {
                                    removeLinkChannels.Add(writableChannel);
                                    IChainModel remove = null;
                                    if (Project.Diagram.GetNetworks().Any(item => item.Type == maskedName))
                                    {
                                        remove = Project.Diagram.GetNetworks().LastOrDefault(item => item.Type == maskedName)?.Chains.LastOrDefault(x => x.ChannelReference == writableChannel.Uid);
                                    }

                                    if (remove != null)
                                    {
                                        removeLinkChains.Add(remove);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Removal waits until the loops above have finished, so WritableChannels is not
            // changed while it is being enumerated.
            foreach (var removeLinkChannel in removeLinkChannels)
            {
                if (parent.WritableChannels.Contains(removeLinkChannel))
                {
                    parent.WritableChannels.Remove(removeLinkChannel);
                }
            }

            // The collections may hold entries that are already gone; the Contains and Any checks
            // make those a no-op.
            foreach (var removeLinkChain in removeLinkChains)
            {
                var chain = removeLinkChain;
                if (Project.Diagram.GetNetworks().Any())
                {
                    if (Project.Diagram.GetNetworks().LastOrDefault(item => item.Type == maskedName).Chains.Any(item => item.Uid == chain.Uid))
                    {
                        Project.Diagram.GetNetworks().LastOrDefault(item => item.Type == maskedName).Chains.Remove(chain);
                    }
                }
            }

            return added;
        }

        /// <summary>
        /// Reuses the last network whose Type matches the channel name. Otherwise it asks the
        /// plugin manager for the network plugin named by the channel plugin's NetworkReference, so
        /// parent must be an IChannel. The new network is returned without being attached to the
        /// diagram, and null comes back when the created plugin is not an IDiagramPlugin.
        /// </summary>
        private INetworkModel CreateNetwork(IPlugin parent, IChannelModel channel)
        {
            if (Project.Diagram.GetNetworks().Any(item => item.Type == channel.Name))
            {
                return Project.Diagram.GetNetworks().LastOrDefault(item => item.Type == channel.Name);
            }

            if (_pluginManager.Create(typeof(INetwork).ToString(), (parent as IChannel).NetworkReference) is IDiagramPlugin plugin)
            {
                // For a channel named Can this gives Name "Can_CNetworkName", a Uid made from
                // "Can_CNetwork_Id" and Type "Can", which is the key the other methods use to find
                // this network.
                var added = new NetworkModel
                {
                    Uid = HelperGetUniqueName(channel.Name + "_CNetwork_Id"),
                    Name = channel.Name + "_CNetworkName",
                    Type = channel.Name,
                    PluginName = (parent as IChannel).NetworkReference
                };

                // Defaults are copied only when WritableProperties is a Dictionary<string,
                // object>; otherwise the ?. skips the Add.
                foreach (var pluginProperty in plugin.PluginProperties)
                {
                    (added.WritableProperties as Dictionary<string, object>)?.Add(pluginProperty.Name, pluginProperty.Value);
                }

                return added;
            }

            return null;
        }

        /// <summary>
        /// Looks for the channel's chain in the last network typed with the channel's name and adds
        /// the link to it. A new chain is built only when a network result is given; otherwise null
        /// comes back. A new chain joins the network only if that network exists; if not, it is
        /// returned detached.
        /// </summary>
        private IChainModel GetOrCreateChain(IChannelModel parent, ILinkModel link, NetworkReturnData networkReturnData)
        {
            var network = Project.Diagram.GetNetworks().LastOrDefault(item => item.Type == parent.Name);
            IChainModel target = null;

            if (network != null)
            {
                target = network.Chains.LastOrDefault(item => item.ChannelReference == parent.Uid);
            }

            if (target != null)
            {
                // link.Uid is added without a Contains check, while the channel's own links below
                // are merged without duplicates.
                target.LinkReference.Add(link.Uid);

                foreach (var linkReference in parent.LinkReference)
                {
                    if (!target.LinkReference.Contains(linkReference))
                    {
                        target.LinkReference.Add(linkReference);
                    }
                }

                return target;
            }

            if (networkReturnData != null)
            {
                // A new chain takes its Master from the network result and starts with the link
                // followed by every link of its channel.
                target = new ChainModel
                {
                    Uid = HelperGetUniqueName(parent.Name + "_CChain_Id"),
                    Name = parent.Name,
                    ChannelReference = parent.Uid,
                    Master = networkReturnData.ChainMaster
                };

                target.LinkReference.Add(link.Uid);

                foreach (var linkReference in parent.LinkReference)
                {
                    target.LinkReference.Add(linkReference);
                }

                if (network != null && !network.Chains.Contains(target))
                {
                    network.Chains.Add(target);
                }
            }

            return target;
        }

        /// <summary>
        /// Depth-first search: a shape that has the property is collected and its children are not
        /// searched, while a shape without it is searched further. Every child must be a
        /// ShapeModel, since the foreach casts each one.
        /// </summary>
        private ICollection<IBaseShapeModel> CollectShapesWithPluginProperty(IShapeModel parent, string pluginId)
        {
            var foundChildShape = new Collection<IBaseShapeModel>();
            foreach (ShapeModel shape in parent.GetShapes())
            {
                if (!shape.GetPluginProperties().Any(item => item.Name == pluginId))
                {
                    CollectShapesWithPluginProperty(shape, pluginId).ToList().ForEach(item => foundChildShape.Add(item));
                }
                else
                {
                    foundChildShape.Add(shape);
                }
            }

            return foundChildShape;
        }

        /// <summary>
        /// parent must be an IBaseShapeModel. The whole subtree is searched, InterfaceType is
        /// compared with the type's full name from ToString, and the first match ends the search.
        /// </summary>
        private bool ContainsShapeOfType(object parent, Type interfaceType)
        {
            var shape = parent as IBaseShapeModel;
            if (shape.GetShapes() != null)
            {
                foreach (var shapeModel in shape.GetShapes())
                {
                    if (shapeModel.InterfaceType == interfaceType.ToString())
                    {
                        return true;
                    }

                    if (ContainsShapeOfType(shapeModel, interfaceType))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// The plugin changes only when its registered name differs. Properties missing from the
        /// channel get the new plugin's defaults, while existing keys keep their values and keys
        /// from the old plugin stay. Both modified flags are set. The same name leaves the channel
        /// untouched and returns an error.
        /// </summary>
        private AdiError UpdateChannelPlugin(IChannelModel channel, IPlugin plugin)
        {
            var returnValue = new AdiError();
            if ((channel as ChannelModel).PluginName != PluginHelper.RegisterName(plugin))
            {
                (channel as ChannelModel).PluginName = PluginHelper.RegisterName(plugin);
                foreach (var pluginProperty in plugin.PluginProperties)
                {
                    if (!(channel as ChannelModel).WritableProperties.ContainsKey(pluginProperty.Name))
                    {
                        (channel as ChannelModel).WritableProperties.Add(pluginProperty.Name, pluginProperty.Value);
                    }
                }

                IsModified = true;
                IsBinaryModified = true;
            }
            else
            {
                returnValue.AddError("Invalid Operation", "The object could not be added to the graph.");
            }

            return returnValue;
        }

        /// <summary>
        /// Same rules as UpdateChannelPlugin, but the channel must be a CommChannelModel.
        /// </summary>
        private AdiError UpdateCommChannelPlugin(IChannelModel channel, IPlugin plugin)
        {
            var returnValue = new AdiError();
            if ((channel as CommChannelModel).PluginName != PluginHelper.RegisterName(plugin))
            {
                (channel as CommChannelModel).PluginName = PluginHelper.RegisterName(plugin);
                foreach (var pluginProperty in plugin.PluginProperties)
                {
                    if (!(channel as CommChannelModel).WritableProperties.ContainsKey(pluginProperty.Name))
                    {
                        (channel as CommChannelModel).WritableProperties.Add(pluginProperty.Name, pluginProperty.Value);
                    }
                }

                IsModified = true;
                IsBinaryModified = true;
            }
            else
            {
                returnValue.AddError("Invalid Operation", "The object could not be added to the graph.");
            }

            return returnValue;
        }

        /// <summary>
        /// The archive in baseDirectory is named from the encoded current file path, or from the
        /// working directory when no file is open.
        /// </summary>
        private void DeleteZipWorkingFolder()
        {
            var contextRootPath = currentFilePath;
            if (string.IsNullOrEmpty(currentFilePath))
            {
                contextRootPath = Directory.GetCurrentDirectory();
            }

            var tmpName = Path.Combine(baseDirectory, EncodeKey(contextRootPath) + ".zip");
            if (File.Exists(tmpName))
            {
                File.Delete(tmpName);
            }
        }

        /// <summary>
        /// A shape is upgraded only when its plugin is not found and the map tables list its old
        /// name. Its children are visited afterwards either way, so they see the parent already
        /// upgraded.
        /// </summary>
        private void UpgradeShapePlugins(IShapeModel shapeModel)
        {
            foreach (var shape in shapeModel.GetShapes())
            {
                var foundPlugin = _pluginManager.GetPlugin(shape.PluginName);
                if (foundPlugin == null)
                {
                    // The key is the text before the first comma, so "A.B, Lib" gives "A.B".
                    var key = shape.PluginName.Split(',').First();
                    if (_pluginManager.GetPluginMapTables().Any(item => item.OldPluginName == key))
                    {
                        UpgradeShapePlugin(shape);
                    }
                }

                UpgradeShapePlugins(shape);
            }
        }

        /// <summary>
        /// The steps run in order: rename the plugin, apply property changes, rename property keys,
        /// remove links on deleted pins, then rename pins on the remaining links. SingleOrDefault
        /// throws if two map entries share an OldPluginName.
        /// </summary>
        private void UpgradeShapePlugin(IShapeModel shapeModel)
        {
            var key = shapeModel.PluginName.Split(',').First();
            var pluginMap = _pluginManager.GetPluginMapTables().SingleOrDefault(item => item.OldPluginName == key);
            if (pluginMap != null)
            {
                // Replace swaps every occurrence of the key and keeps the rest, so "A.B, Lib" with
                // the new name "C.D" becomes "C.D, Lib".
                var newPluginName = shapeModel.PluginName.Replace(key, pluginMap.NewPluginName);
                (shapeModel as ShapeModel).PluginName = newPluginName;
                var propertyChanged = pluginMap.PropertyChangedEventArgs;
                if (propertyChanged != null)
                {
                    ApplyPluginPropertyChanges(shapeModel, propertyChanged);
                }

                var propertyNameReplace = pluginMap.PropertyNameReplace;
                if (propertyNameReplace != null)
                {
                    foreach (var item in propertyNameReplace)
                    {
                        // A renamed property keeps its value; a key the shape does not have is
                        // skipped.
                        if ((shapeModel as ShapeModel).WritableProperties.Any(x => x.Key == item.Key))
                        {
                            var value = (shapeModel as ShapeModel).WritableProperties[item.Key];
                            (shapeModel as ShapeModel).WritableProperties.Remove(item.Key);
                            (shapeModel as ShapeModel).WritableProperties.Add(item.Value, value);
                        }
                    }
                }

                var pinChanged = pluginMap.PinChangedArgs;
                // Links on deleted pins are removed before any pin names are replaced.
                if (pinChanged != null && pinChanged.DeletedPins.Any())
                {
                    RemoveLinks(shapeModel.Uid, pinChanged.DeletedPins);
                }

                var pinReplace = pluginMap.PinNameReplace;
                if (pinReplace != null)
                {
                    UpdateLinkPins(shapeModel.Uid, pinReplace);
                }
            }
        }
    }
}
