/*
 * Groups chains under a network with its own Uid, name, plugin name and type string, and exports
 * its inherited property map as PluginProperty records owned by that Uid. It offers neither Copy
 * nor Validate here; duplicating a network's chains goes through ChainModel.CopyInstance on each
 * chain.
 */
namespace DortaTor.TypeDefinitions.Dom.SsprjDom.Internals
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    using Plugins;

    [Serializable]
    public class NetworkModel: BaseModelProperty, INetworkModel
    {
        private string _uid;
        private string _name;
        private string _pluginName;
        private string _type;
        /// <summary>
        /// Typed as IChainModel, so any chain implementation can be added; created in the
        /// constructor and never replaced, so it is never null.
        /// </summary>
        private readonly ICollection<IChainModel> _chains;

        public string Uid
        {
            get
            {
                return this._uid;
            }

            set
            {
                this._uid = value;
            }
        }

        public string Name
        {
            get
            {
                return this._name;
            }

            set
            {
                this._name = value;
            }
        }

        public string PluginName
        {
            get
            {
                return this._pluginName;
            }

            set
            {
                this._pluginName = value;
            }
        }

        public string Type
        {
            get
            {
                return this._type;
            }

            set
            {
                this._type = value;
            }
        }

        public ICollection<IChainModel> Chains
        {
            get
            {
                return this._chains;
            }
        }

        /// <summary>
        /// Each entry of WritableProperties becomes one PluginProperty whose OwnerUid is the
        /// network's Uid as read at call time; an empty map yields an empty collection.
        /// </summary>
        public override IReadOnlyCollection<PluginProperty> GetPluginProperties()
        {
            ICollection<PluginProperty> toReturn = new Collection<PluginProperty>();
            foreach (var kvp in this.WritableProperties)
            {
                toReturn.Add(new PluginProperty
                             {
                                 Name = kvp.Key,
                                 Value = kvp.Value,
                                 OwnerUid = this.Uid
                             });
            }

            return toReturn as IReadOnlyCollection<PluginProperty>;
        }

        public NetworkModel()
        {
            this._chains = new Collection<IChainModel>();
        }
    }
}
