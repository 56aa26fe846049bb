using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Dom;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Dom.SsprjDom.Internals;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace DortaTor.Components.SsprjManagerInternals
{
    public partial class SsprjManager : ISsprjManager, IBaseComponent, IProjectChangeEventSource,
        IOutputMessageEventSource
    {
        /// <summary>
        ///     Method intended to resolve the name conflicts between microdevice names and macro names
        /// </summary>
        private void ResolveNameConflicts()
        {
            //Grab each microdevice name
            RecordMaxSuffix(ssprjModel.Diagram.Uid);
            // Channel Uids are recorded into the same table as the diagram Uid, so one counter
            // covers both kinds of name.
            foreach (var commChannel in ssprjModel.Diagram.GetCommChannels())
            {
                RecordMaxSuffix(commChannel.Uid);
            }

            //Grab each macro name
            ReleaseShapeUids(ssprjModel.Diagram);
        }

        private void RecordMaxSuffix(string uid)
        {
            //Potential Name Formats: Name_U0 Name_U3_1 Name_U10_32
            //Should just need to regex on _U[1-9][0-9]*
            //these names should also be unique per namespace, so subdivide them as possible
            var m = Regex.Match(uid, @"_U[1-9][0-9]*_[1-9][0-9]*");
            // The two-part pattern is tried first so that the single-number pattern does not claim
            // a prefix of a longer suffix. Neither pattern matches "_U0", because the first digit
            // must be 1 to 9.
            if (!m.Success)
                m = Regex.Match(uid, @"_U[1-9][0-9]*");
            if (m.Success)
            {
                // For a two-part match, removing "_U" leaves an underscore, e.g. "3_1", so only the
                // number before that underscore is parsed.
                var number = int.Parse(m.Groups[0].ToString().Replace("_U", string.Empty).Split('_')[0],
                    CultureInfo.InvariantCulture);

                //get the namespace squared away
                var nm = m.Groups[0].ToString();
                // LastIndexOf removes the final occurrence of the matched suffix, leaving the rest
                // as the namespace key. For example, "Name_U3_1" matches "_U3_1", giving key
                // "Name".
                var i = uid.LastIndexOf(nm, StringComparison.InvariantCulture);
                var key = uid.Remove(i, nm.Length);

                // Keeps the highest number seen per key, so repeated or lower suffixes never lower
                // the stored value. Overflowing digits make int.Parse throw.
                if (channelIndexes.ContainsKey(key))
                {
                    channelIndexes[key] = Math.Max(number, channelIndexes[key]);
                }
                else
                {
                    channelIndexes.Add(key, number);
                }
            }
        }

        private void SaveModuleProperties(string path, string moduleType)
        {
            var result = JsonConvert.SerializeObject(GetModuleProperties(moduleType), jsonSettings);
            File.WriteAllText(path, result);
        }


        /// <summary>
        ///     Validates that a uid string conforms to what the SSPRJ expects for Uid and throws an exception
        ///     if not.
        /// </summary>
        /// <param name="uid"></param>
        private static void ValidatePath(string uid)
        {
            if (string.IsNullOrEmpty(uid))
            {
                // Both exceptions name "args" rather than "uid" as the parameter. Null and empty
                // strings are rejected before the suffix test.
                throw new ArgumentNullException("args");
            }

            // This is a plain substring test, so "_U" anywhere in the string passes, with or
            // without digits after it.
            if (!uid.Contains("_U"))
                throw new ArgumentOutOfRangeException("args", "Uid missing valid suffix: '_U[id]'");
        }

        private ILinkModel CreateLink(IShapeModel sourceShape, string outputPinName, IShapeModel targetShape,
            string inputPinName, string machineType, IList<Position> path)
        {
            var link = new LinkModel
            {
                Uid = HelperGetUniqueName(AppResources.Strings.Link_BaseUID),
                SourceUid = sourceShape.Uid,
                SourcePinName = outputPinName,
                TargetUid = targetShape.Uid,
                TargetPinName = inputPinName,
                LinkType = machineType
            };
            //If a path is provided add it
            path?.ToList().ForEach(link.Points.Add);

            return link;
        }

        private IChannelModel GetOrCreateChannel(IShapeModel targetShape, string channelName,
            IPlugin pluginToUse, BaseShapeModel parentModel, NetworkReturnData networkReturnData)
        {
            //If a system shape, check if it has a channel with the same name
            if (targetShape.InterfaceType == typeof(IController).ToString()
                || targetShape.InterfaceType == typeof(ICommunication).ToString())
            {
                // The cast assumes parentModel is a SystemShapeModel whenever the target is a
                // controller or communication shape. Any other type throws InvalidCastException.
                if (((SystemShapeModel)parentModel).WritableCommChannels.Any(commChannel =>
                    commChannel.Uid.Equals(channelName, StringComparison.Ordinal)))
                {
                    // The first channel with an exact ordinal Uid match is reused. A new channel
                    // gets a unique Uid, but its Name keeps the requested name.
                    return ((SystemShapeModel)parentModel).WritableCommChannels.First(commChannel =>
                        commChannel.Uid.Equals(channelName, StringComparison.Ordinal)) as CommChannelModel;
                }

                //otherwise create a new channel
                return new CommChannelModel
                {
                    Uid = HelperGetUniqueName(channelName),
                    Name = channelName,
                    InterfaceType = typeof(ICommChannel).ToString(),
                    PluginName = PluginHelper.RegisterName(pluginToUse)
                };
            }

            // For a plugin that is an IChannel, the data source is the nearest ancestor
            // implementing the plugin's ParentInterface, not parentModel itself.
            if (pluginToUse is IChannel pluginAsIChannel)
            {
                //must be a channel.
                var dataSoource = ResolveShape(parentModel.Uid, pluginAsIChannel.ParentInterface);

                return ResolveChannel(channelName, pluginToUse, dataSoource, networkReturnData);
            }

            return ResolveChannel(channelName, pluginToUse, parentModel, networkReturnData);
        }

        /// <summary>
        ///     Recursively iterates to the first parent matching the interface type
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="parentInterface"></param>
        /// <returns></returns>
        private BaseShapeModel ResolveShape(string uid, string parentInterface)
        {
            var modelToExamine = GetShape(uid);
            // The search climbs while the shape's interface differs from a non-empty
            // parentInterface, or while the shape is visual. With an empty parentInterface, only
            // visual shapes are skipped. The search has no depth limit and relies on
            // GetParentShape eventually reaching a match.
            if (modelToExamine is IShapeModel model &&
                ((!string.IsNullOrEmpty(parentInterface)
                  && model.InterfaceType != parentInterface)
                 || modelToExamine is IShapeModel model1
                 && model1.InterfaceType == typeof(IVisual).ToString()))
            {
                var parentdModel = GetParentShape(uid);

                modelToExamine = ResolveShape(parentdModel.Uid, parentInterface);
            }

            return modelToExamine as BaseShapeModel;
        }

        private IChannelModel ResolveChannel(string channelName, IPlugin pluginToUse,
            BaseShapeModel parentModel, NetworkReturnData networkReturnData)
        {
            ICollection<IChannelModel> newChannels = new Collection<IChannelModel>();
            ICollection<IChainModel> newChains = new Collection<IChainModel>();

            //We will do two things here, create a new channel, but also, figure out if we need to 
            //make a new chain, AND we need to handle if the channel is being reused.
            if (networkReturnData != null && !string.IsNullOrEmpty(networkReturnData.ReuseableChannelUid) &&
                parentModel.WritableChannels.Any(x => x.Uid == networkReturnData.ReuseableChannelUid))
            {
                return ReuseChannel(parentModel, networkReturnData, newChannels, newChains);
            }

            return GetOrCreateChannel(channelName, pluginToUse, parentModel, networkReturnData, newChannels,
                newChains);
        }

        private IChannelModel ReuseChannel(
            BaseShapeModel parentModel, NetworkReturnData networkReturnData,
            ICollection<IChannelModel> newChannels, ICollection<IChainModel> newChains)
        {
            // Picks the last channel whose Uid matches the reusable Uid. ResolveChannel has
            // already checked that one exists, so Last does not throw when reached from there.
            var newChannel = parentModel.GetChannels()
                .Last(x => x.Uid == networkReturnData.ReuseableChannelUid) as ChannelModel;
            if (networkReturnData.ReassignedLinks != null)
            {
                foreach (var link in networkReturnData.ReassignedLinks)
                {
                    //Assign the link to this channel that was just reopened
                    if (!newChannel.LinkReference.Contains(link))
                    {
                        newChannel.LinkReference.Add(link);
                    }

                    //the old linkReference needs to loose those connections

                    foreach (var channel in parentModel.WritableChannels)
                    {
                        // The reused channel itself is never stripped of links or collected for
                        // removal.
                        if (channel.Uid != newChannel.Uid)
                        {
                            if (channel.LinkReference.Contains(link))
                            {
                                channel.LinkReference.Remove(link);

                                //Also, we need to blow away any chains that are now empty (last chain)
                                IChainModel chainToRemove = null;

                                // Networks are looked up by the link string itself, so a chain is
                                // found only when a network's Uid equals the link. Otherwise
                                // chainToRemove stays null and nothing is removed.
                                if (Project.Diagram.GetNetworks().Any(x => x.Uid == link))
                                {
                                    chainToRemove = Project.Diagram.GetNetworks().LastOrDefault(x => x.Uid == link)
                                        ?.Chains.LastOrDefault(y => y.Uid == channel.Uid);
                                }

                                //Reference can fail for micros in biaxial topology, this uid check fixes this
                                if (chainToRemove != null && chainToRemove.LinkReference.Contains(link))
                                {
                                    chainToRemove.LinkReference.Remove(link);
                                }
                            }

                            //Now check if the channel has been cleaned out and take corresponding actions if so
                            if (channel.LinkReference.Count == 0)
                            {
                                //Turns out some models cannot find their &*%%( interfaces for whatever reason.  This is an attempt to clean up that.
                                newChannels.Add(channel);

                                // Get empty Chain, this is our focus for removal since we must also remove the translator from the network
                                // and deleted the net data that might be attached to the last chain
                                IChainModel chainToRemove = null;
                                // The same network lookup is repeated here because the
                                // chainToRemove declared in the block above is out of scope.
                                if (Project.Diagram.GetNetworks()
                                    .Any(x => x.Uid == link))
                                {
                                    chainToRemove = Project.Diagram.GetNetworks().LastOrDefault(x => x.Uid == link)
                                        ?.Chains.LastOrDefault(y => y.Uid == channel.Uid);
                                }

                                if (chainToRemove != null)
                                {
                                    newChains.Add(chainToRemove);
                                }
                            }
                        }
                    }
                }
            }

            // now remove all the newChannels and newChains (just the empty new channels, since we are using the old ones)
            foreach (var channel in newChannels)
            {
                // Removal uses reference equality through Contains, so duplicate entries in
                // newChannels do no harm.
                if (parentModel.WritableChannels.Contains(channel))
                {
                    //remove the channel from the diagram
                    parentModel.WritableChannels.Remove(channel);
                }
            }

            foreach (var chain in newChains)
            {
                if (Project.Diagram.GetNetworks().Any())
                {
                    // LastOrDefault can return null here when no network Uid is among the
                    // reassigned links, and Chains would then be read on null. ReassignedLinks is
                    // dereferenced in this loop, but newChains is only filled when it is non-null.
                    if (Project.Diagram.GetNetworks()
                        .LastOrDefault(x => networkReturnData.ReassignedLinks.Contains(x.Uid))
                        .Chains.Any(x => x.Uid == chain.Uid))
                    {
                        //Remove the empty channel from the chain.
                        Project.Diagram.GetNetworks()
                            .LastOrDefault(x => networkReturnData.ReassignedLinks.Contains(x.Uid))
                            .Chains.Remove(chain);
                    }
                }
            }

            return newChannel;
        }
    }
}
