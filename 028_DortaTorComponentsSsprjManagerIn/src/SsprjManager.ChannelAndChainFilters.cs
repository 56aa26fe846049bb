/*
 * Nested filter classes for SsprjManager, each holding a value to match in public fields and
 * comparing list elements against it in instance methods that fit predicate delegates. The matched
 * items are channels, networks, chains, plugin properties, plugin maps and string-keyed pairs,
 * compared by name, type, channel reference, Uid or key. String comparisons are ordinal and
 * case-sensitive. Fields must be set before a method runs, because a null Channel, Chain or
 * element throws NullReferenceException instead of returning false.
 */
using System;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Dom.SsprjDom.Internals;

namespace DortaTor.Components.SsprjManagerInternals
{
    /// <summary>
    /// Ssprj Manager Component
    ///
    /// This Component provides the capability to manage Ssprj documents.
    /// </summary>
    public partial class SsprjManager : ISsprjManager, IBaseComponent, IProjectChangeEventSource, IOutputMessageEventSource
    {
        private sealed partial class ChannelMatchContext
        {
            /// <summary>
            /// Both methods compare the channel name with Name using C# string equality,
            /// which is ordinal and case-sensitive. A null name matches only when Name is
            /// also null.
            /// </summary>
            internal bool IsChannelNamed(IChannelModel t)
            {
                return t.Name == Name;
            }

            internal bool MatchesChannelName(IChannelModel t)
            {
                return t.Name == Name;
            }

            /// <summary>
            /// A network belongs to a channel when its Type string equals the channel's Name, so
            /// renaming a channel stops these matches. The six network methods here give the same
            /// result.
            /// </summary>
            internal bool IsNetworkOfChannelType(INetworkModel t)
            {
                return t.Type == Channel.Name;
            }

            internal bool IsNetworkTypeMatch(INetworkModel t)
            {
                return t.Type == Channel.Name;
            }

            internal bool IsChannelTypeNetwork(INetworkModel t)
            {
                return t.Type == Channel.Name;
            }

            internal bool NetworkTypeEquals(INetworkModel t)
            {
                return t.Type == Channel.Name;
            }

            internal bool HasChannelType(INetworkModel t)
            {
                return t.Type == Channel.Name;
            }

            internal bool MatchesChannelType(INetworkModel t)
            {
                return t.Type == Channel.Name;
            }
        }

        /// <summary>
        /// Selects chains by the channel Uid they point to, not by channel name.
        /// </summary>
        private sealed class ChainChannelFilter2
        {
            public IChannelModel Channel;

            internal bool ReferencesChannel(IChainModel t)
            {
                return t.ChannelReference == Channel.Uid;
            }

            internal bool IsChannelReferenced(IChainModel t)
            {
                return t.ChannelReference == Channel.Uid;
            }
        }

        /// <summary>
        /// Selects chains whose Uid equals the Uid of the stored Chain, whichever instance that
        /// element is.
        /// </summary>
        private sealed class ChainUidFilter
        {
            public IChainModel Chain;

            internal bool HasChainUid(IChainModel t)
            {
                return t.Uid == Chain.Uid;
            }
        }

        /// <summary>
        /// Has the same network test as ChannelMatchContext, keyed only on Channel.
        /// </summary>
        private sealed class NetworkChannelNameFilter
        {
            public IChannelModel Channel;

            internal bool HasChannelType(INetworkModel t)
            {
                return t.Type == Channel.Name;
            }

            internal bool IsNetworkOfChannel(INetworkModel t)
            {
                return t.Type == Channel.Name;
            }
        }

        /// <summary>
        /// Combines both channel tests in one holder: networks are matched through Channel.Name and
        /// chains through Channel.Uid.
        /// </summary>
        private sealed class ChannelReferenceFilter
        {
            public IChannelModel Channel;

            internal bool HasNetworkTypeOfChannel(INetworkModel t)
            {
                return t.Type == Channel.Name;
            }

            internal bool ReferencesChannelUid(IChainModel t)
            {
                return t.ChannelReference == Channel.Uid;
            }
        }

        /// <summary>
        /// PropertyName feeds MatchesPropertyName and Shapes receives AddShape2 calls. The two
        /// delegate fields are only stored here.
        /// </summary>
        private sealed class ShapeCollectionState
        {
            public string PropertyName;
            public ICollection<IBaseShapeModel> Shapes;
            public Func<PluginProperty, bool> PropertyPredicate;
            public Action<IBaseShapeModel> ShapeAction;

            internal bool MatchesPropertyName(PluginProperty t)
            {
                return t.Name == PropertyName;
            }

            /// <summary>
            /// Shapes must be assigned first, or the call throws NullReferenceException.
            /// </summary>
            internal void AddShape2(IBaseShapeModel t)
            {
                Shapes.Add(t);
            }
        }

        private sealed class OldPluginNameFilter
        {
            public string PluginName;

            /// <summary>
            /// A null PluginName matches only maps whose OldPluginName is also null.
            /// </summary>
            internal bool MatchesOldPluginName(PluginMap t)
            {
                return t.OldPluginName == PluginName;
            }
        }

        private sealed class PreviousPluginNameFilter
        {
            public string PluginName;

            /// <summary>
            /// Gives the same test as OldPluginNameFilter.
            /// </summary>
            internal bool MatchesPreviousPluginName(PluginMap t)
            {
                return t.OldPluginName == PluginName;
            }
        }

        private sealed class KeyValueFilter
        {
            public KeyValuePair<string, string> Pair;

            /// <summary>
            /// Only the key is compared; Pair.Value is ignored. This lets a string/string pair
            /// select entries whose values are objects.
            /// </summary>
            internal bool MatchesKey(KeyValuePair<string, object> t)
            {
                return t.Key == Pair.Key;
            }
        }
    }
}
