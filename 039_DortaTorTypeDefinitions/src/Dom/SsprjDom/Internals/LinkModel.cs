/*
 * Describes a connection from a named pin on one element to a named pin on another, identified by
 * their Uids, with a link type and the list of positions that make up its path. Copy clones the
 * identifying strings and refills a new point list, and Validate reports every missing identifier
 * in one pass. BaseShapeModel stores these in WriteableLinks and validates each with a prefix
 * built from the link's Uid.
 */
namespace DortaTor.TypeDefinitions.Dom.SsprjDom.Internals
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;

    [Serializable]
    public sealed class LinkModel : ILinkModel, IValidateCapable
    {
        private string _uid;
        private string _sourceUid;
        private string _sourcePinName;
        private string _targetUid;
        private string _targetPinName;
        private string _linkType;
        /// <summary>
        /// Created in the constructor and never replaced; callers edit it in place.
        /// </summary>
        private readonly IList<Position> _points;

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

        public string SourceUid
        {
            get
            {
                return this._sourceUid;
            }

            set
            {
                this._sourceUid = value;
            }
        }

        public string SourcePinName
        {
            get
            {
                return this._sourcePinName;
            }

            set
            {
                this._sourcePinName = value;
            }
        }

        public string TargetUid
        {
            get
            {
                return this._targetUid;
            }

            set
            {
                this._targetUid = value;
            }
        }

        public string TargetPinName
        {
            get
            {
                return this._targetPinName;
            }

            set
            {
                this._targetPinName = value;
            }
        }

        public string LinkType
        {
            get
            {
                return this._linkType;
            }

            set
            {
                this._linkType = value;
            }
        }

        /// <summary>
        ///     Points defining the link.
        /// </summary>
        public IList<Position> Points
        {
            get
            {
                return this._points;
            }
        }

        public ILinkModel Copy()
        {
            var toReturn = new LinkModel
                           {
                               LinkType = this.LinkType,
                               SourcePinName = this.SourcePinName,
                               SourceUid = this.SourceUid,
                               TargetPinName = this.TargetPinName,
                               TargetUid = this.TargetUid,
                               Uid = this.Uid
                           };
            // Points are appended in their original order into the copy's own list, so adding or
            // removing points later on one link does not change the other.
            this.Points.ToList().ForEach(t => { toReturn.Points.Add(t); });
            return toReturn;
        }

        /// <summary>
        /// Each check runs independently rather than stopping at the first failure, so a link with
        /// only Uid set yields four errors: source Uid, source pin, target Uid and target pin.
        /// </summary>
        public AdiError Validate(string prefix = "")
        {
            var toReturn = new AdiError();

            if (string.IsNullOrEmpty(this.Uid))
            {
                // When called from BaseShapeModel the prefix is the parent prefix plus "->" plus
                // this Uid, so when this check fires the prefix ends in a bare "->".
                toReturn.AddError($"{prefix}{Assembly.GetExecutingAssembly().GetName().Name}:{typeof(IShapeModel).Name}", "Uid is null/empty");
            }

            if (string.IsNullOrEmpty(this.SourceUid))
            {
                toReturn.AddError($"{prefix}{Assembly.GetExecutingAssembly().GetName().Name}:{typeof(ILinkModel).Name}", "Source Uid is null/empty");
            }

            if (string.IsNullOrEmpty(this.SourcePinName))
            {
                toReturn.AddError($"{prefix}{Assembly.GetExecutingAssembly().GetName().Name}:{typeof(ILinkModel).Name}", "Source Pin Name is null/empty");
            }

            if (string.IsNullOrEmpty(this.TargetUid))
            {
                toReturn.AddError($"{prefix}{Assembly.GetExecutingAssembly().GetName().Name}:{typeof(ILinkModel).Name}", "Target Uid is null/empty");
            }

            if (string.IsNullOrEmpty(this.TargetPinName))
            {
                toReturn.AddError($"{prefix}{Assembly.GetExecutingAssembly().GetName().Name}:{typeof(ILinkModel).Name}", "Target Pin Name is null/empty");
            }

            return toReturn;
        }

        public LinkModel()
        {
            this._points = new List<Position>();
        }
    }
}
