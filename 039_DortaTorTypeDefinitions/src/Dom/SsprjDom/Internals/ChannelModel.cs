/*
 * Represents a channel attached to a shape: identity and type strings, a list of link references
 * and the inherited property map. Copy duplicates all of these into a new instance, and
 * GetPluginProperties exports the property map tagged with this channel's Uid.
 * BaseShapeModel.Validate calls Validate on each channel it owns, passing a prefix built from the
 * channel's Uid.
 */
namespace DortaTor.TypeDefinitions.Dom.SsprjDom.Internals
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;

    using Plugins;

    [Serializable]
    public class ChannelModel: BaseModelProperty, IChannelModel, IValidateCapable
    {
        private string _uid;
        private string _name;
        private string _pluginName;
        private string _interfaceType;
        /// <summary>
        /// Readonly and filled only by callers; the constructor creates it, so it is never null.
        /// </summary>
        private readonly ICollection<string> _linkReference;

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
        /// Each property entry becomes a PluginProperty whose OwnerUid is read from Uid at call
        /// time, so a null Uid gives null owners.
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

        public IChannelModel Copy()
        {
            var toReturn = new ChannelModel
                           {
                               InterfaceType = this.InterfaceType,
                               Name = this.Name,
                               PluginName = this.PluginName,
                               Uid = this.Uid
                           };
            // Link references and properties are added one by one into the fresh instance's own
            // empty containers, so keys cannot collide during the copy and later edits to either
            // instance stay separate.
            this.LinkReference.ToList().ForEach(t => { toReturn.LinkReference.Add(t); });
            this.WritableProperties.ToList().ForEach(t => { toReturn.WritableProperties.Add(t.Key, t.Value); });
            return toReturn;
        }

        public AdiError Validate(string prefix = "")
        {
            return new AdiError();
        }

        public ChannelModel()
        {
            this._linkReference = new Collection<string>();
        }
    }
}
