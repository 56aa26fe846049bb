/*
 * Models a channel that also tracks which channels and shapes it refers to, held as three
 * independent string collections beside the link references. Copy converts it into a plain
 * ChannelModel carrying the identity fields, link references and properties, so ChannelReference
 * and ShapeReference do not appear on the copy. Validate is static and takes no prefix, so it has
 * no access to instance state.
 */
namespace DortaTor.TypeDefinitions.Dom.SsprjDom.Internals
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;

    using Plugins;

    public class CommChannelModel: BaseModelProperty, ICommChannelModel
    {
        private string _uid;
        private string _name;
        private string _pluginName;
        private string _interfaceType;
        /// <summary>
        /// All three reference collections are readonly and created in the constructor, so callers
        /// edit their contents but never see null.
        /// </summary>
        private readonly ICollection<string> _linkReference;
        private readonly ICollection<string> _channelReference;
        private readonly ICollection<string> _shapeReference;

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

        public string InterfaceType
        {
            get
            {
                return this._interfaceType;
            }

            set
            {
                this._interfaceType = value;
            }
        }

        /// <summary>
        /// Each stored property becomes a PluginProperty owned by this Uid as read at call time; an
        /// empty map returns an empty collection.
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

        public ICollection<string> LinkReference
        {
            get
            {
                return this._linkReference;
            }
        }

        public ICollection<string> ChannelReference
        {
            get
            {
                return this._channelReference;
            }
        }

        public ICollection<string> ShapeReference
        {
            get
            {
                return this._shapeReference;
            }
        }

        /// <summary>
        /// The result is a ChannelModel, so it can be added to any IChannelModel collection such as
        /// BaseShapeModel.WritableChannels alongside ordinary channels.
        /// </summary>
        public IChannelModel Copy()
        {
            var toReturn = new ChannelModel
                           {
                               InterfaceType = this.InterfaceType,
                               Name = this.Name,
                               PluginName = this.PluginName,
                               Uid = this.Uid
                           };
            this.LinkReference.ToList().ForEach(t => { toReturn.LinkReference.Add(t); });
            this.WritableProperties.ToList().ForEach(t => { toReturn.WritableProperties.Add(t.Key, t.Value); });
            return toReturn;
        }

        /// <summary>
        /// Static and parameterless, so it cannot inspect an instance; the class does not implement
        /// IValidateCapable.
        /// </summary>
        public static AdiError Validate()
        {
            return new AdiError();
        }

        public CommChannelModel()
        {
            this._linkReference = new Collection<string>();
            this._channelReference = new Collection<string>();
            this._shapeReference = new Collection<string>();
        }
    }
}
