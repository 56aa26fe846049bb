/*
 * Describes a chain: a Uid and name, a set of link Uids, one channel reference and a master value.
 * CopyInstance produces an independent duplicate, and the link list is created in the constructor
 * and exposed only for in-place editing.
 */
namespace DortaTor.TypeDefinitions.Dom.SsprjDom.Internals
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;

    public class ChainModel : IChainModel
    {
        private string _uid;
        private string _name;
        /// <summary>
        /// Referenced identifiers are plain strings; nothing here checks that they resolve to
        /// existing objects.
        /// </summary>
        private readonly ICollection<string> _linkReference;
        private string _channelReference;
        private string _master;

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

        public ICollection<string> LinkReference
        {
            get
            {
                return this._linkReference;
            }
        }

        public string ChannelReference
        {
            get
            {
                return this._channelReference;
            }

            set
            {
                this._channelReference = value;
            }
        }

        public string Master
        {
            get
            {
                return this._master;
            }

            set
            {
                this._master = value;
            }
        }

        public IChainModel CopyInstance()
        {
            var toReturn = new ChainModel
            {
                Uid = this.Uid, Name = this.Name, ChannelReference = this.ChannelReference, Master = this.Master
            };
            // The copy gets its own collection filled with the same strings, so adding or removing
            // references on either instance leaves the other untouched; ToList supplies the
            // ForEach method that ICollection lacks.
            this.LinkReference.ToList().ForEach(t => { toReturn.LinkReference.Add(t); });
            return toReturn;
        }

        public ChainModel()
        {
            this._linkReference = new Collection<string>();
        }
    }
}
