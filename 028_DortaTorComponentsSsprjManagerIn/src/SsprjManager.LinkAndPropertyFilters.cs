/*
 * Applies plugin property change sets to a shape model, checks whether a node's config file
 * exists, forwards output messages, and defines small nested helper classes for SsprjManager. Each
 * helper stores one or more reference values (a link, channel, shape, uid, name or key) and
 * exposes instance methods whose signatures fit Func or Action delegates. A query can then test
 * links, chains, channels, pins, plugin properties or dictionary entries against that stored
 * value. The helpers read their fields when called, so the fields must be set before a predicate
 * runs. Most comparisons use ==, which for strings is ordinal and case-sensitive.
 */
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
using System.IO;
using System.Linq;

namespace DortaTor.Components.SsprjManagerInternals
{
    public partial class SsprjManager : ISsprjManager, IBaseComponent, IProjectChangeEventSource, IOutputMessageEventSource
    {
        /// <summary>
        /// Changes the block's properties in three passes: additions, then updates, then deletions.
        /// Each pass writes through the block cast to ShapeModel, so the block must be a
        /// ShapeModel; any other implementation yields null from the cast and the first write
        /// throws.
        /// </summary>
        private static void ApplyPluginPropertyChanges(IShapeModel block, PluginPropertyChangedEventArgs args)
        {
            #region New Property 
            if (args.NewProperties.Any())
            {
                // Additions go straight to WritableProperties.Add with no key check, unlike the
                // update and delete passes, so an existing name is handled by whatever Add does
                // with duplicates.
                foreach (PluginProperty pluginProperty in args.NewProperties)
                {
                    (block as ShapeModel).WritableProperties.Add(pluginProperty.Name, pluginProperty.Value);
                }
            }
            #endregion 

            #region Updated Property 
            if (args.UpdatedProperties.Any())
            {
                // An update only overwrites a name that GetProperties already reports. An update
                // for a name the block lacks is skipped, so this pass never creates a property.
                foreach (PluginProperty pluginProperty in args.UpdatedProperties)
                {
                    // This block has the updated property.
                    if (block.GetProperties().ContainsKey(pluginProperty.Name))
                    {
                        (block as ShapeModel).WritableProperties[pluginProperty.Name] = pluginProperty.Value;
                    }
                }
            }
            #endregion

            #region Deleted Property
            if (args.DeletedProperties.Any())
            {
                // A deletion is applied only when the block reports the name, so deleting an
                // unknown property does nothing.
                foreach (PluginProperty pluginProperty in args.DeletedProperties)
                {
                    // This block has the deleted property.
                    if (block.GetProperties().ContainsKey(pluginProperty.Name))
                    {
                        (block as ShapeModel).WritableProperties.Remove(pluginProperty.Name);
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Builds the expected path by combining the class's baseDirectory field with the encoded
        /// node identifier plus a fixed suffix from the string table. It returns false rather than
        /// throwing when the file is absent.
        /// </summary>
        private bool ConfigFileExists(string nodeIdentifier)
        {
            return File.Exists(Path.Combine(baseDirectory, EncodeKey(nodeIdentifier) + StringLookup.StringResources.LAK99ITRMH(122)));
        }

        /// <summary>
        /// Relays a message to OutputMessagesEvent and keeps the original sender. With no
        /// subscribers the null-conditional call does nothing.
        /// </summary>
        private void OnOutputMessage(object sender, MessageEventArgs args)
        {
            OutputMessagesEvent?.Invoke(sender, args);
        }

        /// <summary>
        /// Holds the link being removed, along with two delegate slots for uid tests. Its methods
        /// compare by Uid, not by reference, so a different instance carrying the same Uid also
        /// matches.
        /// </summary>
        private sealed class LinkRemovalContext
        {
            public ILinkModel Link;
            public Func<string, bool> UidMatchOne;
            public Func<string, bool> UidMatchTwo;

            internal bool MatchesLinkByUid(ILinkModel link)
            {
                return link.Uid == Link.Uid;
            }

            internal bool MatchesLinkUid(ILinkModel link)
            {
                return link.Uid == Link.Uid;
            }

            /// <summary>
            /// Takes a bare uid string, so it can test string collections such as LinkReference
            /// lists against the stored link.
            /// </summary>
            internal bool MatchesUid(string uid)
            {
                return uid == Link.Uid;
            }

            internal bool MatchesUidCopy(string uid)
            {
                return uid == Link.Uid;
            }
        }

        /// <summary>
        /// Selects chains whose ChannelReference equals the stored channel's Uid, for example to
        /// find every chain attached to one channel.
        /// </summary>
        private sealed class ChannelChainFilter
        {
            public IChannelModel Channel;

            internal bool ChainReferencesChannel(IChainModel chain)
            {
                return chain.ChannelReference == Channel.Uid;
            }

            internal bool ChainReferencesChannelCopy(IChainModel chain)
            {
                return chain.ChannelReference == Channel.Uid;
            }
        }

        /// <summary>
        /// Works on the concrete LinkModel type and matches against a plain Uid string rather than
        /// a stored link.
        /// </summary>
        private sealed class LinkModelUidFilter
        {
            public string Uid;

            internal bool MatchesUid(LinkModel link)
            {
                return link.Uid == Uid;
            }

            internal bool MatchesUidCopy(LinkModel link)
            {
                return link.Uid == Uid;
            }
        }

        /// <summary>
        /// Appends each point to the stored link's Points in call order. When used as an Action
        /// over a sequence, the link receives the points in that same order.
        /// </summary>
        private sealed class LinkPointAdder
        {
            public ILinkModel Link;

            internal void AddPoint(Position point)
            {
                Link.Points.Add(point);
            }
        }

        /// <summary>
        /// Each predicate reads only its own owner field, so a caller may set just Shape, Channel
        /// or Network. Calling a predicate whose field is still null throws a
        /// NullReferenceException.
        /// </summary>
        private sealed class PropertyOwnerFilter
        {
            public IBaseShapeModel Shape;
            public IChannelModel Channel;
            public INetworkModel Network;
            public Func<PluginProperty, bool> ShapeOwnerPredicate;
            public Func<PluginProperty, bool> ChannelOwnerPredicate;
            public Func<PluginProperty, bool> NetworkOwnerPredicate;

            internal bool OwnedByShape(PluginProperty property)
            {
                return property.OwnerUid == Shape.Uid;
            }

            internal bool OwnedByChannel(PluginProperty property)
            {
                return property.OwnerUid == Channel.Uid;
            }

            internal bool OwnedByNetwork(PluginProperty property)
            {
                return property.OwnerUid == Network.Uid;
            }
        }

        /// <summary>
        /// Same owner test as PropertyOwnerFilter: a property matches when its OwnerUid equals the
        /// Uid of the shape, channel or network set on this instance.
        /// </summary>
        private sealed class PropertyOwnerMatcher
        {
            public IBaseShapeModel Shape;
            public IChannelModel Channel;
            public INetworkModel Network;
            public Func<PluginProperty, bool> ShapeMatchPredicate;
            public Func<PluginProperty, bool> ChannelMatchPredicate;
            public Func<PluginProperty, bool> NetworkMatchPredicate;

            internal bool MatchesShapeOwner(PluginProperty property)
            {
                return property.OwnerUid == Shape.Uid;
            }

            internal bool MatchesChannelOwner(PluginProperty property)
            {
                return property.OwnerUid == Channel.Uid;
            }

            internal bool MatchesNetworkOwner(PluginProperty property)
            {
                return property.OwnerUid == Network.Uid;
            }
        }

        /// <summary>
        /// Shape-only owner filter; the predicate slot can hold a delegate to OwnedByShape so it is
        /// built once.
        /// </summary>
        private sealed class ReplacePropertiesContext
        {
            public IBaseShapeModel Shape;
            public Func<PluginProperty, bool> ShapeOwnerPredicate;

            internal bool OwnedByShape(PluginProperty property)
            {
                return property.OwnerUid == Shape.Uid;
            }
        }

        /// <summary>
        /// Channel-only owner filter: a property passes when its OwnerUid equals the channel's Uid.
        /// </summary>
        private sealed class ChannelPropertyFilter
        {
            public IChannelModel Channel;
            public Func<PluginProperty, bool> ChannelOwnerPredicate;

            internal bool OwnedByChannel(PluginProperty property)
            {
                return property.OwnerUid == Channel.Uid;
            }
        }

        /// <summary>
        /// Matches pins by the mapping's Value, not its Key, and uses a substring test rather than
        /// equality.
        /// </summary>
        private sealed class PinNameFilter
        {
            public KeyValuePair<string, string> PinMapping;

            /// <summary>
            /// With a mapping Value of "In", pins named "DataIn" and "Input" both pass if IsSource
            /// is true, while a target-only pin named "DataIn" fails.
            /// </summary>
            internal bool IsSourcePin(PinDefinition pin)
            {
                return pin.Name.Contains(PinMapping.Value) && pin.IsSource;
            }

            internal bool IsTargetPin(PinDefinition pin)
            {
                return pin.Name.Contains(PinMapping.Value) && pin.IsTarget;
            }
        }

        /// <summary>
        /// Matches a link whose Uid equals the stored LinkUid string.
        /// </summary>
        private sealed class LinkIdFilter
        {
            public string LinkUid;

            internal bool MatchesLink(ILinkModel link)
            {
                return link.Uid == LinkUid;
            }
        }

        /// <summary>
        /// A link passes when the uid sits at either end. With Uid "A", links A→B and C→A both
        /// match, while B→C does not.
        /// </summary>
        private sealed class ChannelsUsedFilter
        {
            public string Uid;

            internal bool ConnectsUid(ILinkModel link)
            {
                return link.SourceUid == Uid || link.TargetUid == Uid;
            }
        }

        /// <summary>
        /// Tests whether a channel lists the stored link among its LinkReference entries. There is
        /// one variant for IChannelModel and one for ICommChannelModel.
        /// </summary>
        private sealed class ChannelLinkReferenceFilter
        {
            public ILinkModel Link;
            public Func<string, bool> LinkReferencePredicate;
            public Func<string, bool> LinkReferencePredicateCopy;

            /// <summary>
            /// The ?? assignment builds the inner predicate on the first call and stores it, so
            /// later calls on the same instance reuse one delegate instead of allocating a new one.
            /// </summary>
            internal bool HasLinkReference(IChannelModel channel)
            {
                return channel.LinkReference.Any(LinkReferencePredicate ?? (LinkReferencePredicate = new Func<string, bool>(MatchesLinkUid)));
            }

            internal bool MatchesLinkUid(string linkUid)
            {
                // Unlike most filters here, this comparison uses culture-sensitive Equals instead
                // of ordinal ==.
                return linkUid.Equals(Link.Uid, StringComparison.CurrentCulture);
            }

            internal bool HasLinkReferenceCommChannel(ICommChannelModel channel)
            {
                return channel.LinkReference.Any(LinkReferencePredicateCopy ?? (LinkReferencePredicateCopy = new Func<string, bool>(MatchesLinkUidCopy)));
            }

            internal bool MatchesLinkUidCopy(string linkUid)
            {
                return linkUid.Equals(Link.Uid, StringComparison.CurrentCulture);
            }
        }

        /// <summary>
        /// Exact, case-sensitive name match against the stored Name.
        /// </summary>
        private sealed class NameMatcher
        {
            public string Name;

            internal bool MatchesName(string name)
            {
                return name == Name;
            }
        }

        /// <summary>
        /// Matches a string equal to the stored Value, for example when picking out the preset
        /// entry to delete.
        /// </summary>
        private sealed class PresetDeleteContext
        {
            public string Value;

            internal bool MatchesValue(string value)
            {
                return value == Value;
            }
        }

        /// <summary>
        /// Matches either a bare key or a dictionary entry whose key equals Key. The entry form
        /// suits enumerating an IDictionary of nested property maps.
        /// </summary>
        private sealed class DictionaryKeyFilter
        {
            public string Key;
            public Func<KeyValuePair<string, IDictionary<string, object>>, bool> EntryPredicate;
            public Func<KeyValuePair<string, IDictionary<string, object>>, bool> EntryPredicateCopy;

            internal bool MatchesKey(string key)
            {
                return key == Key;
            }

            internal bool MatchesEntryKey(KeyValuePair<string, IDictionary<string, object>> entry)
            {
                return entry.Key == Key;
            }

            internal bool MatchesEntryKeyCopy(KeyValuePair<string, IDictionary<string, object>> entry)
            {
                return entry.Key == Key;
            }
        }

        /// <summary>
        /// Pairs a property-name test with a shape collector, so matching shapes can be gathered
        /// into Shapes. Shapes must be assigned before AddShape3 runs.
        /// </summary>
        private sealed class PropertyNameCollector
        {
            public string PropertyName;
            public ICollection<IBaseShapeModel> Shapes;
            public Func<PluginProperty, bool> PropertyNamePredicate;
            public Action<IBaseShapeModel> ShapeAdder;

            internal bool MatchesPropertyName(PluginProperty property)
            {
                return property.Name == PropertyName;
            }

            /// <summary>
            /// Adds to Shapes without checking for duplicates, so whether a shape can appear twice
            /// depends on the collection supplied.
            /// </summary>
            internal void AddShape3(IBaseShapeModel shape)
            {
                Shapes.Add(shape);
            }
        }

        /// <summary>
        /// Compares shapes by Uid, so two model instances for the same shape count as a match.
        /// </summary>
        private sealed class ShapeUidFilter
        {
            public IShapeModel Shape;

            internal bool MatchesShapeUid(IShapeModel shape)
            {
                return shape.Uid == Shape.Uid;
            }
        }

        /// <summary>
        /// Finds a plugin map whose OldPluginName equals the stored OldName, for example when
        /// resolving a renamed plugin.
        /// </summary>
        private sealed class OldPluginNameFilter2
        {
            public string OldName;

            internal bool MatchesOldPluginName(PluginMap map)
            {
                return map.OldPluginName == OldName;
            }
        }

        /// <summary>
        /// Carries only a uid, so several PinLinkFilter instances can share it through their Holder
        /// field.
        /// </summary>
        private sealed class LinkRemovalContext2
        {
            public string Uid;
        }

        private sealed class PinLinkFilter
        {
            public PinDefinition Pin;
            public LinkRemovalContext2 Holder;

            /// <summary>
            /// Because &amp;&amp; binds tighter than ||, a link matches when its source end is this
            /// uid and pin, or its target end is. For uid "U" and pin "P", the link U.P→X.Q
            /// matches; U.Q→X.P does not, because the target end's uid is X.
            /// </summary>
            internal bool ConnectsPin(ILinkModel link)
            {
                return link.SourceUid == Holder.Uid && link.SourcePinName == Pin.Name || link.TargetUid == Holder.Uid && link.TargetPinName == Pin.Name;
            }
        }

        /// <summary>
        /// Key selects the entry, and AddEntry copies matching entries into Properties. Properties
        /// must be assigned before AddEntry is used.
        /// </summary>
        private sealed class ModelPropertyCollector
        {
            public string Key;
            public IDictionary<string, IDictionary<string, object>> Properties;
            public Func<KeyValuePair<string, IDictionary<string, object>>, bool> KeyPredicate;
            public Func<KeyValuePair<string, IDictionary<string, object>>, bool> KeyPredicateCopy;
            public Action<KeyValuePair<string, IDictionary<string, object>>> EntryAdder;

            internal bool MatchesKey(KeyValuePair<string, IDictionary<string, object>> entry)
            {
                return entry.Key == Key;
            }

            internal bool MatchesKeyCopy(KeyValuePair<string, IDictionary<string, object>> entry)
            {
                return entry.Key == Key;
            }

            /// <summary>
            /// Uses IDictionary.Add, whose contract throws ArgumentException when the key already
            /// exists. Copying the same entry twice fails instead of overwriting.
            /// </summary>
            internal void AddEntry(KeyValuePair<string, IDictionary<string, object>> entry)
            {
                Properties.Add(entry.Key, entry.Value);
            }
        }

        /// <summary>
        /// Matches dictionary entries whose key is the stored shape's Uid, linking a property map
        /// entry to its shape.
        /// </summary>
        private sealed class ShapeCursor
        {
            public IShapeModel Shape;

            internal bool MatchesShapeKey(KeyValuePair<string, IDictionary<string, object>> entry)
            {
                return entry.Key == Shape.Uid;
            }

            internal bool MatchesShapeKeyCopy(KeyValuePair<string, IDictionary<string, object>> entry)
            {
                return entry.Key == Shape.Uid;
            }
        }

        /// <summary>
        /// Stateless holder of key tests against fixed names from the string table. Its single
        /// shared instance lets the methods be bound as delegates without creating new objects.
        /// </summary>
        [Serializable]
        private sealed class FilterCache
        {
            /// <summary>
            /// Set once by the static constructor before any static member is first used. The
            /// predicate slots start null until assigned.
            /// </summary>
            public static readonly FilterCache Instance;
            public static Func<KeyValuePair<string, object>, bool> KeyPredicateOne;
            public static Func<KeyValuePair<string, object>, bool> KeyPredicateTwo;
            public static Func<KeyValuePair<string, object>, bool> KeyPredicateThree;
            public static Func<KeyValuePair<string, object>, bool> KeyPredicateFour;
            public static Func<KeyValuePair<string, object>, bool> KeyPredicateFive;
            public static Func<KeyValuePair<string, object>, bool> KeyPredicateSix;
            public static Func<KeyValuePair<string, object>, bool> KeyPredicateSeven;
            public static Func<KeyValuePair<string, object>, bool> KeyPredicateEight;

            static FilterCache()
            {
                Instance = new FilterCache();
            }

            /// <summary>
            /// Each call looks up the comparison key from the string table again instead of caching
            /// it.
            /// </summary>
            internal bool MatchesKeyOne(KeyValuePair<string, object> entry)
            {
                return entry.Key == StringLookup.StringResources.LAK99ITRMH(2250);
            }

            internal bool MatchesKeyTwo(KeyValuePair<string, object> entry)
            {
                return entry.Key == StringLookup.StringResources.LAK99ITRMH(2024);
            }

            internal bool MatchesKeyThree(KeyValuePair<string, object> entry)
            {
                return entry.Key == StringLookup.StringResources.LAK99ITRMH(2250);
            }

            internal bool MatchesKeyFour(KeyValuePair<string, object> entry)
            {
                return entry.Key == StringLookup.StringResources.LAK99ITRMH(2250);
            }

            internal bool MatchesKeyFive(KeyValuePair<string, object> entry)
            {
                return entry.Key == StringLookup.StringResources.LAK99ITRMH(2024);
            }

            internal bool MatchesKeySix(KeyValuePair<string, object> entry)
            {
                return entry.Key == StringLookup.StringResources.LAK99ITRMH(2250);
            }

            internal bool MatchesKeySeven(KeyValuePair<string, object> entry)
            {
                return entry.Key == StringLookup.StringResources.LAK99ITRMH(2024);
            }

            internal bool MatchesKeyEight(KeyValuePair<string, object> entry)
            {
                return entry.Key == StringLookup.StringResources.LAK99ITRMH(2004);
            }
        }

        /// <summary>
        /// Same as LinkPointAdder but holds the concrete LinkModel.
        /// </summary>
        private sealed class ConcreteLinkPointAdder
        {
            public LinkModel Link;

            internal void AddPoint(Position point)
            {
                Link.Points.Add(point);
            }
        }

        /// <summary>
        /// Matches comm channels by exact Name.
        /// </summary>
        private sealed class ChannelLookupContext
        {
            public string ChannelName;

            internal bool MatchesChannelName(ICommChannelModel channel)
            {
                return channel.Name == ChannelName;
            }

            internal bool MatchesChannelNameCopy(ICommChannelModel channel)
            {
                return channel.Name == ChannelName;
            }
        }

        /// <summary>
        /// Selects the channel whose Uid equals the ReuseableChannelUid in the stored network
        /// return data. ReturnData must be set first.
        /// </summary>
        private sealed class ChannelResolveContext
        {
            public NetworkReturnData ReturnData;

            internal bool MatchesReusableChannel(IChannelModel channel)
            {
                return channel.Uid == ReturnData.ReuseableChannelUid;
            }
        }

        /// <summary>
        /// Combines the reusable-channel test with network tests. Each network predicate passes
        /// when a network's Type equals the stored channel's Name.
        /// </summary>
        private sealed class ChannelReuseContext
        {
            public NetworkReturnData ReturnData;
            public IChannelModel Channel;
            public Func<INetworkModel, bool> TypePredicateOne;
            public Func<INetworkModel, bool> TypePredicateTwo;
            public Func<INetworkModel, bool> TypePredicateThree;
            public Func<INetworkModel, bool> TypePredicateFour;
            public Func<INetworkModel, bool> TypePredicateFive;
            public Func<INetworkModel, bool> TypePredicateSix;

            internal bool MatchesReusableChannel(IChannelModel channel)
            {
                return channel.Uid == ReturnData.ReuseableChannelUid;
            }

            internal bool MatchesNetworkTypeOne(INetworkModel network)
            {
                return network.Type == Channel.Name;
            }

            internal bool MatchesNetworkTypeTwo(INetworkModel network)
            {
                return network.Type == Channel.Name;
            }

            internal bool MatchesNetworkTypeThree(INetworkModel network)
            {
                return network.Type == Channel.Name;
            }

            internal bool MatchesNetworkTypeFour(INetworkModel network)
            {
                return network.Type == Channel.Name;
            }

            internal bool MatchesNetworkTypeFive(INetworkModel network)
            {
                return network.Type == Channel.Name;
            }

            internal bool MatchesNetworkTypeSix(INetworkModel network)
            {
                return network.Type == Channel.Name;
            }
        }

        /// <summary>
        /// Selects chains whose ChannelReference equals the stored channel's Uid.
        /// </summary>
        private sealed class ChainChannelFilter
        {
            public IChannelModel Channel;

            internal bool ChainReferencesChannel(IChainModel chain)
            {
                return chain.ChannelReference == Channel.Uid;
            }

            internal bool ChainReferencesChannelCopy(IChainModel chain)
            {
                return chain.ChannelReference == Channel.Uid;
            }
        }

        /// <summary>
        /// Matches a chain with the same Uid as the stored chain, for example to locate it in a
        /// list before removal.
        /// </summary>
        private sealed class ChainRemovalContext
        {
            public IChainModel Chain;

            internal bool MatchesChainUid(IChainModel chain)
            {
                return chain.Uid == Chain.Uid;
            }
        }

        private sealed partial class ChannelMatchContext
        {
            /// <summary>
            /// Name and Channel hold the values to match against; the six predicate slots below can
            /// each hold a network test.
            /// </summary>
            public string Name;
            public ChannelModel Channel;
            public Func<INetworkModel, bool> NetworkPredicateOne;
            public Func<INetworkModel, bool> NetworkPredicateTwo;
            public Func<INetworkModel, bool> NetworkPredicateThree;
            public Func<INetworkModel, bool> NetworkPredicateFour;
            public Func<INetworkModel, bool> NetworkPredicateFive;
            public Func<INetworkModel, bool> NetworkPredicateSix;
        }
    }
}
