/*
 * Attaches and removes links between shapes, routes messages between plugins, and passes preset
 * and property changes on to the project manager held in sprjManager, while pluginManager tracks
 * the plugin instance bound to each shape, channel or network uid. Attaching or removing a
 * connection updates both the shape's link list and the source channel's LinkReference list, then
 * raises shapeModifiedHandler so listeners can refresh. Removal also releases a channel's plugin
 * once no link refers to that channel. Inter-plugin messages are split by direction and delivered
 * in four passes, and the errors of each pass are merged into both the returned AdiError and the
 * caller's arguments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Dom.SsprjDom.Internals;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System.Collections;
using System.IO;
using System.Runtime.InteropServices;
using Point = DortaTor.TypeDefinitions.Position;

namespace DortaTor.Components.SsMangagerInternals
{
    using DortaTor.TypeDefinitions;
    using DortaTor.TypeDefinitions.Components;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Plugins;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;

    public partial class SsManager : ISsManager, IBaseComponent, IOutputMessageEventSource, IParamDetailsEventSource,
        IMissingPluginsEventSource, IMemoryDetailsEventSource, IProjectChangeEventSource, IReadWriteEventSource,
        IMatlabExecuteEventSource, IMatlabStreamEventSource, IIntraPluginMessageEventSource,
        IApplicationOperationEventSource, ITransferFunctionEventSource, IPinChangedEventSource, IYesNoPopupEventSource
    {
        /// <summary>
        /// Problems such as a duplicate link or a missing network plugin are collected in the
        /// returned AdiError instead of thrown, so one call reports all of them. baseShape is
        /// dereferenced without a null check, so shapeModel is expected to be a BaseShapeModel.
        /// </summary>
        private AdiError AttachConnectionTarget(IBaseShapeModel shapeModel, IChannelModel sourceChannelModel, ILinkModel link, INetworkModel network, IChainModel chainModel)
        {
            var error = new AdiError();
            var baseShape = shapeModel as BaseShapeModel;
            var commChannelModel = sourceChannelModel as ICommChannelModel;
            var systemShape = shapeModel as ISystemShapeModel;
            // A comm channel on a system shape is registered on the project's root diagram, not on
            // the shape itself, and only when the shape's comm channels do not already hold that
            // Uid.
            if (commChannelModel != null && systemShape != null)
            {
                if (!systemShape.GetCommChannels().Any(x => x.Uid == sourceChannelModel.Uid))
                {
                    (sprjManager.Project.Diagram as SystemShapeModel).WritableCommChannels.Add(commChannelModel);
                }
            }
            else if (!baseShape.WritableChannels.Any(x => x.Uid == sourceChannelModel.Uid))
            {
                baseShape.WritableChannels.Add(sourceChannelModel);
            }

            // A duplicate link Uid is only recorded as an error; the steps after this one still
            // run for that link.
            if (!baseShape.WriteableLinks.Any(x => x.Uid == link.Uid))
            {
                baseShape.WriteableLinks.Add(link as LinkModel);
            }
            else
            {
                error.AddError(link.Uid, "Existing link with uid " + baseShape.Uid);
            }

            // LinkReference is the channel's back-reference to its links; RemoveConnection uses it
            // to find the owning channel and to tell when the last link is gone.
            if (!sourceChannelModel.LinkReference.Any(x => x == link.Uid))
            {
                sourceChannelModel.LinkReference.Add(link.Uid);
            }
            else
            {
                error.AddError("SsManager.InternalConnection", "Existing linkReference for channel model " + sourceChannelModel.Uid);
            }

            // Network handling is skipped for comm channels, matched here by the interface's full
            // type name, and when no network is given.
            if (sourceChannelModel.InterfaceType != typeof(ICommChannel).ToString() && network != null)
            {
                // A network is added only if the diagram does not yet list its Uid and no designer
                // plugin is already registered for it. If CreateNetworkPlugin returns null, the
                // network is still added to the diagram, and the failure goes out both as an error
                // message and into the AdiError.
                if (!(sprjManager.Project.Diagram as SystemShapeModel).GetNetworks().Any(x => x.Uid == network.Uid)
                    && !(pluginManager.GetPluginInstance(network.Uid) is IDesignerPlugin))
                {
                    var plugin = CreateNetworkPlugin(network);
                    if (plugin != null)
                    {
                        pluginManager.AddPluginRelationship(network.Uid, plugin);
                    }
                    else
                    {
                        var e = new MessageEventArgs(string.Empty);
                        e.Messages.Add(new Message(sourceChannelModel.Name + " - plugin not found", EMessageType.Error));
                        messageHandler?.Invoke(this, e);
                        error.AddError(sourceChannelModel.Name, "Plugin not found");
                    }

                    (sprjManager.Project.Diagram as SystemShapeModel).WritableNetworks.Add(network);
                }

                // The chain is appended to the network once per Uid.
                if (chainModel != null)
                {
                    if (!network.Chains.Any(x => x.Uid == chainModel.Uid))
                    {
                        network.Chains.Add(chainModel);
                    }
                }

                // The event kind raised here is LinksDeleted even though a link was just attached.
                shapeModifiedHandler?.Invoke(shapeModel,
                    new ShapeModifiedEventArgs(EShapeModifiedEventType.LinksDeleted, new List<ILinkModel>
                    {
                        link
                    }));
            }

            return error;
        }

        public void HandleNewConnection(IBaseShapeModel parent, IChannelModel channelModel, ILinkModel linkModel)
        {
            // Endpoints are notified before the link message goes out; the source pin's properties
            // are passed on to the shapes it feeds last.
            NotifyLinkEndpoints(linkModel, true);
            // Passing true marks a new connection; RemoveConnection makes the same notification
            // calls with false.
            SendLinkMessage(linkModel, channelModel, true);
            PropagatePortPinProperties(linkModel.SourceUid, linkModel.SourcePinName);
        }

        public AdiError RemoveConnection(IBaseShapeModel parent, ILinkModel linkModel)
        {
            if (parent == null)
                throw new ArgumentNullException("RemoveConnection() " + parent);
            // SingleOrDefault throws InvalidOperationException if two channels reference the same
            // link Uid. Ordinary channels are searched first, and a system shape's comm channels
            // only when none of those match.
            var channel = parent.GetChannels().SingleOrDefault(x => x.LinkReference.Contains(linkModel.Uid));
            if (channel == null)
            {
                var systemModel = parent as ISystemShapeModel;
                if (systemModel != null)
                {
                    channel = systemModel.GetCommChannels()
                       .SingleOrDefault(x =>
                           x.LinkReference.Contains(linkModel.Uid));
                }
            }
            var linkRef = linkModel;
            // The link message is sent before sprjManager removes the link, while the channel
            // still references it.
            if (channel != null)
                SendLinkMessage(linkRef, channel, false);

            var adiError = sprjManager.RemoveConnection(parent, linkRef);
            // If the project manager reports any error, no event is raised and the endpoints are
            // not notified.
            if (adiError.Errors.Count == 0)
            {
                // For example, a channel that references links A and B keeps its plugin when A is
                // removed; once B is removed its LinkReference list is empty, so the plugin gets
                // HandleDelete and its relationship is dropped.
                if (channel != null && channel.LinkReference.Count == 0)
                {
                    var plugin = pluginManager.GetPluginInstance(channel.Uid) as IDiagramPlugin;
                    if (plugin != null)
                    {
                        plugin.HandleDelete();
                    }

                    pluginManager.RemovePluginRelationship(channel.Uid);
                }
                shapeModifiedHandler?.Invoke(parent,
                    new ShapeModifiedEventArgs(EShapeModifiedEventType.LinksDeleted, new List<ILinkModel>{linkRef}));
                NotifyLinkEndpoints(linkRef, false);
            }
            return adiError;
        }

        public AdiError UpdateConnection(IBaseShapeModel parent, string uid, IList<Point> points)
        {
            // The link's points are replaced by sprjManager. Only after that passes is the link
            // looked up again by uid for the LinksUpdated event; if none matches, the event list
            // holds null.
            var adiError = sprjManager.UpdateConnection(parent, uid, points);
            if (adiError.Passed)
            {
                var linkModel = parent.GetLinks().FirstOrDefault(x => x.Uid == uid);
                shapeModifiedHandler?.Invoke(parent,
                    new ShapeModifiedEventArgs(EShapeModifiedEventType.LinksUpdated, new List<ILinkModel>
                    {
                        linkModel
                    }));
            }
            return adiError;
        }

        public AdiError UpdateProperties(IModelProperty element, PluginPropertyChangedEventArgs args)
        {
            // A single Network-typed property in any of the three lists routes the whole change
            // set to ChangeNetwork; otherwise ProcessPropertyChange handles it.
            if (args.NewProperties.Any(x => x.PropertyType == EPluginPropertyType.Network) ||
                args.UpdatedProperties.Any(x => x.PropertyType == EPluginPropertyType.Network) ||
                args.DeletedProperties.Any(x => x.PropertyType == EPluginPropertyType.Network))
            {
                ChangeNetwork(element, args);

            }
            else
            {
                ProcessPropertyChange(element, args);
            }

            // The returned AdiError is always new and empty, so no error from either branch
            // reaches the caller through this value.
            return new AdiError();
        }

        /// <summary>
        /// Message from plugin to another plugin
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public AdiError SendInterPlugInMessage(InterPlugInMessageEventArgs args)
        {
            var adiError = new AdiError();

            // The sender is resolved as a shape, then a channel, then a network, and the first
            // match wins. With no match, or with no messages, nothing is delivered and an empty
            // AdiError is returned.
            IModelProperty sender = null;
            if (sprjManager.GetShape(args.SenderUid) is IModelProperty)
                sender = sprjManager.GetShape(args.SenderUid) as IModelProperty;
            else if (sprjManager.GetChannel(args.SenderUid) != null)
                sender = sprjManager.GetChannel(args.SenderUid);
            else if (sprjManager.GetNetwork(args.SenderUid) != null)
                sender = sprjManager.GetNetwork(args.SenderUid);

            if (sender != null && args.Messages.Any())
            {
                // Each pass builds fresh arguments holding only the messages of one direction, so
                // every handler sees just its own messages and its errors can be copied out
                // separately.
                var interPlugInMessageEventArgs = new InterPlugInMessageEventArgs { SenderUid = args.SenderUid };

                // Order of delivery is Samelevel to siblings, HierarchyDown to children,
                // HierarchyUp to parents, then SamelevelDirectlyConnected to linked shapes.
                foreach (var mesg in args.Messages.Where(x => x.Direction == EInterPlugInMessageDirection.Samelevel))
                {
                    interPlugInMessageEventArgs.Messages.Add(mesg);
                }

                if (interPlugInMessageEventArgs.Messages.Any())
                {
                    NotifySiblings(sender, interPlugInMessageEventArgs);
                }

                // Errors are copied into both the returned AdiError and the caller's args.Error,
                // so the caller can read them either way.
                adiError.CopyErrors(interPlugInMessageEventArgs.Error);
                args.Error.CopyErrors(interPlugInMessageEventArgs.Error);

                interPlugInMessageEventArgs = new InterPlugInMessageEventArgs { SenderUid = args.SenderUid };
                foreach (var mesg in args.Messages.Where(x => x.Direction == EInterPlugInMessageDirection.HierarchyDown))
                {
                    interPlugInMessageEventArgs.Messages.Add(mesg);
                }

                if (interPlugInMessageEventArgs.Messages.Any())
                {
                    ProcessMessageWithErrorLevelError(sender, interPlugInMessageEventArgs);
                }

                adiError.CopyErrors(interPlugInMessageEventArgs.Error);
                args.Error.CopyErrors(interPlugInMessageEventArgs.Error);

                interPlugInMessageEventArgs = new InterPlugInMessageEventArgs { SenderUid = args.SenderUid };
                foreach (var mesg in args.Messages.Where(x => x.Direction == EInterPlugInMessageDirection.HierarchyUp))
                {
                    interPlugInMessageEventArgs.Messages.Add(mesg);
                }

                if (interPlugInMessageEventArgs.Messages.Any())
                {
                    NotifyParentsOfMessage(sender, interPlugInMessageEventArgs);
                }

                adiError.CopyErrors(interPlugInMessageEventArgs.Error);
                args.Error.CopyErrors(interPlugInMessageEventArgs.Error);

                interPlugInMessageEventArgs = new InterPlugInMessageEventArgs { SenderUid = args.SenderUid };
                foreach (var mesg in args.Messages.Where(x => x.Direction == EInterPlugInMessageDirection.SamelevelDirectlyConnected))
                {
                    interPlugInMessageEventArgs.Messages.Add(mesg);
                }

                if (interPlugInMessageEventArgs.Messages.Any())
                {
                    // When the sender is a channel or a network, this as-cast yields null, and
                    // that is what NotifyLinkedShapes receives.
                    NotifyLinkedShapes(sender as IBaseShapeModel, interPlugInMessageEventArgs);
                }

                adiError.CopyErrors(interPlugInMessageEventArgs.Error);
                args.Error.CopyErrors(interPlugInMessageEventArgs.Error);
            }
            return adiError;
        }

        /// <summary>
        /// Messages sent from inside plugin to the plugin used when object is created from plugin, and the plugin thats creating the
        /// object needs to communicate with it
        /// </summary>
        /// <param name="e"></param>
        public void ReceiveIntraPluginMessage(IntraPluginMessageEventArgs e)
        {
            // e.Uid names the plugin that should receive the message; unknown uids and plugins
            // that are not IDiagramPlugin are skipped silently.
            IDiagramPlugin parentPlugin = pluginManager.GetPluginInstance(e.Uid) as IDiagramPlugin;
            if (parentPlugin != null)
            {
                parentPlugin.ReceiveIntraPluginMessage(e);
            }
        }

        /// <summary>
        /// Sends every shape of the listed plugins a one-property update whose name equals the
        /// plugin name and whose value is false, routed through UpdateProperties.
        /// </summary>
        public void DisableContinuousReadback()
        {
            PluginPropertyChangedEventArgs e = new PluginPropertyChangedEventArgs();
            List<string> PluginNames = new List<string>();
            PluginNames.Add("ADI.a2bSystemController");
            PluginNames.Add("ADI.ADAU1372");

            foreach (string name in PluginNames)
            {
                ICollection<IBaseShapeModel> shapes = sprjManager.GetShapes(name);
                foreach (var shape in shapes)
                {
                    e.UpdatedProperties.Add(new PluginProperty { Name = name, Value = false, OwnerUid = shape.Uid });
                    UpdateProperties(shape as IModelProperty, e);
                    // One argument object is reused for every shape and cleared after each call.
                    // Two shapes of the first plugin therefore give two calls, each carrying only
                    // a single property owned by that shape.
                    e.UpdatedProperties.Clear();
                }
            }
        }

        public IPlugin CreatePluginInstance(string interfaceType, string name)
        {
            // Both overloads delegate to pluginManager.Create, one keyed by the interface name as
            // text and one by its Type.
            return pluginManager.Create(interfaceType, name);
        }

        public IPlugin CreatePluginInstance(Type interfaceType, string name)
        {
            return pluginManager.Create(interfaceType, name);
        }

        public AdiError SavePreset(string presetName, IDictionary<string, IDictionary<string, object>> presetValues)
        {
            var error = sprjManager.SavePreset(presetName, presetValues);
            // The change event is raised only when the save passed; it uses default arguments and
            // this manager as the sender. DeletePreset and ImportPreset follow the same rule,
            // while ExportPreset raises no event.
            if (error.Passed)
            {
                shapeModifiedHandler?.Invoke(this, new ShapeModifiedEventArgs());
            }
            return error;
        }

        public AdiError DeletePreset(string presetName)
        {
            var error = sprjManager.DeletePreset(presetName);
            if (error.Passed)
            {
                shapeModifiedHandler?.Invoke(this, new ShapeModifiedEventArgs());
            }
            return error;
        }

        public AdiError ExportPreset(string filePath, string presetName)
        {
            return sprjManager.ExportPreset(filePath, presetName);
        }

        public AdiError ImportPreset(string name, string presetName)
        {
            var error = sprjManager.ImportPreset(name, presetName);
            if (error.Passed)
            {
                shapeModifiedHandler?.Invoke(this, new ShapeModifiedEventArgs());
            }
            return error;
        }

        public void NotifyPlugins(NotifyPluginEventArgs e)
        {
            // Broadcasts to every registered plugin instance that implements INotifyPlugin; other
            // instances are ignored.
            foreach (var plugin in pluginManager.GetPluginInstances().Where(x => x is INotifyPlugin))
            {
                (plugin as INotifyPlugin).Notify(e);
            }
        }

        //Returns a string containing RTV data
        public string GetRTVData(ISchematic schematicPlugin)
        {
            // The result is the "Registers" property text of the first child shape whose plugin
            // name is "Registers", or an empty string if there is no such child. Single throws if
            // that child lacks the property or holds it more than once, and a null shape throws on
            // first use.
            var shape = sprjManager.GetShape(schematicPlugin.Uid);
            string parameterName = "Registers";
            string RTVdata = string.Empty;
            string POLLDATA_READ = "0xE03822";
            if (shape.GetShapes().Any(x => x.PluginName == parameterName))
            {
                string shapeUid = shape.GetShapes().FirstOrDefault(x => x.PluginName == parameterName).Uid;
                RTVdata = shape.GetShapes().FirstOrDefault(x => x.PluginName == parameterName).GetProperties().Single(p => p.Key == "Registers").Value.ToString();
                // When the text contains the POLLDATA_READ marker, the raw register data is
                // replaced by a system message prefixed with that child's uid.
                if (!string.IsNullOrEmpty(RTVdata) && RTVdata.Contains(POLLDATA_READ))
                {
                    RTVdata = shapeUid + " system message: Used DataMemory polling for Read";
                }
            }
            return RTVdata;
        }

        #region Event Handlers

        /// <summary>
        /// Each raise helper forwards the original sender and arguments to its event field, and
        /// does nothing when there is no subscriber.
        /// </summary>
        private void RaiseReadWrite(object sender, ReadWriteEventArgs e)
        {
            readWrite?.Invoke(sender, e);
        }

        private void RaiseMatlabExecute(object sender, MatlabExecuteEventArgs e)
        {
            matlabExecute?.Invoke(sender, e);
        }

        private void RaiseMatlabStream(object sender, MatlabStreamEventArgs e)
        {
            matlabStreamHandler?.Invoke(sender, e);
        }

        private void RaiseIntraPluginMessage(object sender, IntraPluginMessageEventArgs e)
        {
            intraPluginMessage?.Invoke(sender, e);
        }

        private void RaiseParamDetails(object sender, ParamEventArgs e)
        {
            paramDetails?.Invoke(sender, e);
        }
        #endregion
    }
}
