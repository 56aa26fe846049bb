/*
 * Routes network and channel work from the project diagram to plugins. The project manager
 * supplies channel models, links and shapes. The plugin instance registered under a channel's Uid
 * does the channel-specific work, and GetDiagramPlugin does that lookup. ScanNetwork sends a
 * channel plugin an ordered list of shape uids, with the plugin type of each child shape, and adds
 * the plugin's errors to the caller's collection. The compile methods walk a tree of compile
 * results and merge channel plugin errors. ProcessDataResult finds the shape that holds the packet
 * sender and passes the results through each upstream channel's plugin in turn.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.CodeGenerator;
using System.Collections.ObjectModel;
using ChannelCompileResult = DortaTor.TypeDefinitions.CodeGenerator.CompileResult.ChannelCompileResult;

namespace DortaTor.Components.NetworkManagerInternals
{
    /// <summary>
    /// Holds no state of its own beyond the two injected managers, so every call reads the current
    /// project diagram afresh.
    /// </summary>
    public class NetworkManager : INetworkManager
    {
        /// <summary>
        /// A reference to the plugin managing component.
        /// </summary>
        readonly IPluginManager pluginManager;
        /// <summary>
        /// A reference to the sys manager component.
        /// </summary>
        readonly ISsprjManager ssprjManager;

        /// <summary>
        /// Both managers are stored as given and used by every public method; a null argument only
        /// fails later, when a method first uses it.
        /// </summary>
        public NetworkManager(IPluginManager pluginManager, ISsprjManager ssprjManager)
        {
            this.pluginManager = pluginManager;
            this.ssprjManager = ssprjManager;
        }

        /// <summary>
        /// Calls network plugins to scan all the network shapes
        /// </summary> 
        /// <param name="channelPluginUid">the uid of the channel plugin</param>
        /// <param name="linkResults">The links.</param>
        public void ScanNetwork(string channelPluginUid, ICollection<ILinkResult> linkResults)
        {
            AdiError adiError = new AdiError();
            if (linkResults == null)
            {
                return;
            }
            List<string> orderedLinks = new List<string>();
            Dictionary<string, Dictionary<string, Type>> nodeElementTypes = new Dictionary<string, Dictionary<string, Type>>();
            NetworkScanEventArgs networkScanEventArg;
            // The channel model is looked up by the plugin uid passed in, but the plugin that
            // receives the scan is the instance registered under that model's own Uid.
            IChannelModel channel = ssprjManager.GetChannel(channelPluginUid);
            IChannel channelPlugin = this.GetDiagramPlugin(channel.Uid) as IChannel;
            // A single link result carrying errors makes the whole scan fall to the else branch,
            // which reports an unsuccessful scan with empty lists.
            if (!linkResults.Any(link => link.LinkErrors.Errors.Any()))
            {
                // Single throws if more than one result shares the first result's Uid, so the
                // collection may hold only one result with that Uid.
                ILinkResult headLink = linkResults.Single(link => link.Uid == linkResults.First().Uid);
                IReadOnlyCollection<ILinkModel> linkModels = ssprjManager.Project.Diagram.GetLinks();
                ICollection<ILinkModel> links = new Collection<ILinkModel>();
                foreach (ILinkModel link in linkModels)
                {
                    // Keeps only the diagram links that this channel's LinkReference names, so
                    // shapes joined by other channels' links are left out below.
                    if (channel.LinkReference.Any(t => t == link.Uid))
                    {
                        links.Add(link);
                    }
                }
                // Order comes from the head result's OrderedList, not from the links. For example,
                // an OrderedList of A, B, C and one channel link from A to B gives A, B; C is
                // dropped because no channel link touches it.
                foreach (var link in headLink.OrderedList)
                {
                    if (links.Any(t => t.SourceUid == link || t.TargetUid == link))
                    {
                        orderedLinks.Add(link);
                    }
                }
                // Dictionary.Add throws on a repeated key, so a uid that appears twice in
                // OrderedList, or two child shapes with the same Uid, fails the scan.
                foreach (var uid in orderedLinks)
                {
                    IReadOnlyCollection<IShapeModel> shapes = ssprjManager.GetShape(uid).GetShapes();
                    if (shapes != null)
                    {
                        // Shapes with no children get no entry, so nodeElementTypes can have fewer
                        // keys than orderedLinks has items.
                        if (shapes.Any())
                        {
                            Dictionary<string, Type> nodeElements = new Dictionary<string, Type>();

                            foreach (var shape in shapes)
                            {

                                IPlugin plugin = pluginManager.GetPlugin(shape.PluginName);
                                // Stores the plugin's runtime type, not the instance, keyed by the
                                // child shape's Uid.
                                nodeElements.Add(shape.Uid, plugin.GetType());
                            }
                            nodeElementTypes.Add(uid, nodeElements);
                        }
                    }
                }
                networkScanEventArg = new NetworkScanEventArgs(true, orderedLinks, nodeElementTypes);
                // Each error the channel plugin reports is appended to the caller's linkResults
                // under channelPluginUid, so the caller sees them after the call.
                foreach (var error in channelPlugin.NetworkScanResult(networkScanEventArg).Errors)
                {
                    linkResults.Add(new LinkResult(channelPluginUid, error.Value));
                }
            }
            else
            {
                networkScanEventArg = new NetworkScanEventArgs(false, orderedLinks, nodeElementTypes);
                foreach (var error in channelPlugin.NetworkScanResult(networkScanEventArg).Errors)
                {
                    linkResults.Add(new LinkResult(channelPluginUid, error.Value));
                }
            }
        }

        /// <summary>
        /// Get Reuseable Channel
        /// </summary>
        /// <param name="diagram"></param>
        /// <param name="source"></param>
        /// <param name="sourcePinName"></param>
        /// <param name="target"></param>
        /// <param name="targetPinName"></param>
        /// <param name="networkPluginName"></param>
        /// <returns>Return Get Reuseable Channel</returns>
        public NetworkReturnData GetReuseableChannel(ISystemShapeModel diagram, IShapeModel source, string sourcePinName, IShapeModel target, string targetPinName, string networkPluginName)
        {
            NetworkReturnData networkReturnData = null;
            INetwork networkPlugin;
            // A named plugin that has a uid and a live instance is used as that instance;
            // otherwise the manager's GetPlugin result for the name is used.
            string pluginUid = pluginManager.GetPluginUid(networkPluginName);
            if (!string.IsNullOrEmpty(pluginUid) && pluginManager.GetPluginInstance(pluginUid) != null)
            {
                networkPlugin = pluginManager.GetPluginInstance(pluginUid) as INetwork;
            }
            else
            {
                networkPlugin = pluginManager.GetPlugin(networkPluginName) as INetwork;
            }
            // Returns null when no plugin is found or the plugin does not implement INetwork.
            if (networkPlugin != null)
            {
                networkReturnData = networkPlugin.GetReuseableChannel(diagram, source, sourcePinName, target, targetPinName);
            }
            return networkReturnData;
        }

        /// <summary>
        /// Calls network plugins to take in the results of the Network/Diagram compile. 
        /// </summary>
        /// <param name="commProvider">ITargetCommProvider instance.</param>
        /// <param name="compileResult">The compile results.</param>
        public AdiError ProcessCompileResult(ITargetCommProvider commProvider, ICollection<ICompileResult> compileResult)
        {
            return ProcessChannelCompileResults(commProvider, compileResult);
        }

        /// <summary>
        /// Calls network plugins to take in the results of the Network/Diagram compile Refresh. 
        /// </summary>
        /// <param name="commProvider">ITargetCommProvider instance.</param>
        /// <param name="compileResult">The compile results.</param>
        public AdiError ProcessCompileRefresh(ITargetCommProvider commProvider, ICollection<ICompileResult> compileResult)
        {
            return ProcessChannelCompileRefresh(commProvider, compileResult);
        }

        /// <summary>
        /// Processes the data results for select sensors
        /// </summary> 
        /// <param name="dataResults">The results to be processed.</param>
        public ICollection<DataResult> ProcessDataResult(ICollection<DataResult> dataResults)
        {
            // Needs at least one data result; the sender of the first one stands for the whole
            // batch.
            string dataPacketSenderUid = dataResults.First().PacketSender;
            string channelUid = string.Empty;
            string shapeUid = string.Empty;
            // Takes the first top-level diagram shape that has the sender anywhere below it. Its
            // Uid is the starting point for the upstream walk.
            foreach (var shape in ssprjManager.Project.Diagram.GetShapes())
            {
                if (this.GetShape(shape, dataPacketSenderUid))
                {
                    channelUid = shape.Uid;
                    foreach (var s in shape.GetShapes())
                    {
                        if (dataPacketSenderUid == s.Uid || this.GetShape(s, dataPacketSenderUid))
                        {
                            shapeUid = s.Uid;
                            break;
                        }
                    }
                    break;
                }
            }
            IReadOnlyCollection<IChannelModel> channelModels = ssprjManager.Project.Diagram.GetChannels();
            List<string> channelIds = new List<string>();
            // GetLinks walks backwards from that shape, so channels are visited in upstream order.
            List<KeyValuePair<string, string>> links = this.GetLinks(channelUid);
            foreach (var link in links)
            {
                if (channelModels.Any(x => x.LinkReference.Contains(link.Value)))
                {
                    // A link named by several channels is credited to the first channel that lists
                    // it.
                    string channelModelUids = channelModels.FirstOrDefault(x => x.LinkReference.Contains(link.Value)).Uid;
                    // Each channel is applied once even when several of its links lead upstream.
                    if (!channelIds.Contains(channelModelUids))
                    {
                        channelIds.Add(channelModelUids);
                        IChannel channelPlugin = this.GetDiagramPlugin(channelModelUids) as IChannel;
                        if (channelPlugin != null)
                        {
                            // Plugins run as a chain: each one receives the collection returned by
                            // the plugin before it.
                            dataResults = channelPlugin.ProcessDataResult(dataResults);
                        }
                    }
                }
            }
            return dataResults;
        }

        /// <summary>
        /// Gets the linked channel list
        /// </summary> 
        /// <param name="shapeUid">Shape Id</param>
        List<KeyValuePair<string, string>> GetLinks(string shapeUid)
        {
            List<KeyValuePair<string, string>> orderedLinks = new List<KeyValuePair<string, string>>();
            List<KeyValuePair<string, string>> keyValuePairs = new List<KeyValuePair<string, string>>();
            if (ssprjManager.Project.Diagram.GetLinks().Any(t => t.TargetUid == shapeUid))
            {
                // Snapshots the incoming links before recursing, so each recursive call reads the
                // diagram separately.
                ssprjManager.Project.Diagram.GetLinks().Where(t => t.TargetUid == shapeUid).ToList().ForEach(n => keyValuePairs.Add(new KeyValuePair<string, string>(n.SourceUid, n.Uid)));
                foreach (var keyPair in keyValuePairs)
                {
                    orderedLinks.Add(keyPair);
                    foreach (var link in this.GetLinks(keyPair.Key))
                    {
                        orderedLinks.Add(link);
                    }
                }
            }
            return orderedLinks;
        }


        /// <summary>
        /// Checks whether the source id is under the same graphic channel
        /// </summary> 
        /// <param name="shape">Shape Model</param>
        /// <param name="sourceId">Source Id</param>
        bool GetShape(IShapeModel shape, string sourceId)
        {
            bool found = false;
            foreach (var item in shape.GetShapes())
            {
                if (item.Uid == sourceId)
                {
                    return true;
                }
                found = this.GetShape(item, sourceId);
                if (found)
                {
                    return found;
                }
            }
            return found;
        }


        /// <summary>
        /// Calls the passed plugins to take in the results of the parameter compile.
        /// </summary>
        /// <param name="commProvider">ITargetCommProvider instance.</param>
        /// <param name="compileResults">The compile results.</param>
        AdiError ProcessChannelCompileRefresh(ITargetCommProvider commProvider, ICollection<ICompileResult> compileResults)
        {
            AdiError adiError = new AdiError();
            foreach (ICompileResult compileResult in compileResults)
            {
                // A channel result not marked ProcessedByPlugIn is skipped entirely, and its
                // sub-results are not visited either.
                if (compileResult is ChannelCompileResult && compileResult.ProcessedByPlugIn)
                {
                    IChannel channelPlugin = GetDiagramPlugin(compileResult.Uid) as IChannel;
                    if (channelPlugin != null)
                    {
                        AdiError childAdiError = channelPlugin.ProcessCompileRefreshResult(commProvider, compileResult);
                        adiError.CopyErrors(childAdiError);
                    }
                }
                else if (compileResult != null && !(compileResult is ChannelCompileResult))
                {
                    AdiError childAdiError = ProcessChannelCompileRefresh(commProvider, compileResult.SubCompileResults);
                    adiError.CopyErrors(childAdiError);
                }
            }
            return adiError;
        }

        /// <summary>
        /// Calls the passed plugins to take in the results of the parameter compile.
        /// </summary>
        /// <param name="commProvider">ITargetCommProvider instance.</param>
        /// <param name="compileResults">The compile results.</param>
        AdiError ProcessChannelCompileResults(ITargetCommProvider commProvider, ICollection<ICompileResult> compileResults)
        {
            AdiError adiError = new AdiError();
            foreach (ICompileResult compileResult in compileResults)
            {
                if (compileResult is ChannelCompileResult && compileResult.ProcessedByPlugIn)
                {
                    IChannel channelPlugin = GetDiagramPlugin(compileResult.Uid) as IChannel;
                    if (channelPlugin != null)
                    {
                        AdiError childAdiError = channelPlugin.ProcessCompileResults(commProvider, compileResult);
                        adiError.CopyErrors(childAdiError);
                    }
                }
                else if (compileResult != null && !(compileResult is ChannelCompileResult))
                {
                    AdiError childAdiError = ProcessChannelCompileResults(commProvider, compileResult.SubCompileResults);
                    adiError.CopyErrors(childAdiError);
                }
            }
            return adiError;
        }

        /// <summary>
        /// Get Plugin from DomId
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        IDiagramPlugin GetDiagramPlugin(string id)
        {
            return pluginManager.GetPluginInstance(id) as IDiagramPlugin;
        }
    }
}
