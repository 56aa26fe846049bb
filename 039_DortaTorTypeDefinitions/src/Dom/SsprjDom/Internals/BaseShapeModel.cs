/*
 * Holds the containers a shape owns (channels, child shapes, links, alternate shapes and named
 * property presets) plus a Uid, and exposes them both as writable collections and as read-only
 * views. Validate walks the tree: it checks the Uid, then calls Validate on each child shape, link
 * and channel and merges their errors into one AdiError, so validating a root shape covers
 * everything nested under it. GetPluginProperties turns the inherited property map into
 * PluginProperty records tagged with this Uid.
 */
namespace DortaTor.TypeDefinitions.Dom.SsprjDom.Internals
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Reflection;

    using Newtonsoft.Json;

    using Plugins;

    [Serializable]
    public class BaseShapeModel : BaseModelProperty, IBaseShapeModel, IValidateCapable
    {
        /// <summary>
        /// Each collection is created once here and is readonly, so callers add and remove items
        /// through the properties but cannot swap the container; the Get* methods depend on these
        /// being List instances.
        /// </summary>
        private readonly ICollection<IChannelModel> internalChannels = new List<IChannelModel>();
        private readonly ICollection<ShapeModel> internalShapes = new List<ShapeModel>();
        private readonly ICollection<LinkModel> internalLinks = new List<LinkModel>();
        private readonly ICollection<IShapeModel> internalAltShapes = new List<IShapeModel>();
        /// <summary>
        /// Keyed by preset name, each value being a separate name-to-value map.
        /// </summary>
        private readonly IDictionary<string, IDictionary<string, object>> internalPropertyPresets = new Dictionary<string, IDictionary<string, object>>();

        public ICollection<IChannelModel> WritableChannels
        {
            get
            {
                return this.internalChannels;
            }
        }

        public ICollection<ShapeModel> WritableShapes
        {
            get
            {
                return this.internalShapes;
            }
        }

        public ICollection<LinkModel> WriteableLinks
        {
            get
            {
                return this.internalLinks;
            }
        }

        public ICollection<IShapeModel> AltShapes
        {
            get
            {
                return this.internalAltShapes;
            }
        }

        public IDictionary<string, IDictionary<string, object>> PropertyPresets
        {
            get
            {
                return this.internalPropertyPresets;
            }
        }

        /// <summary>
        /// Order -2 places Uid ahead of properties with a higher Order when Json.NET writes the
        /// object.
        /// </summary>
        [JsonProperty(Order = -2)]
        public string Uid { get; set; }

        /// <summary>
        ///     Get a readonly connections collection.
        /// </summary>
        public IReadOnlyCollection<ILinkModel> GetLinks()
        {
            // Returns the same backing list, not a copy: List<LinkModel> implements
            // IReadOnlyCollection<LinkModel> and that interface is covariant, so the cast to
            // ILinkModel succeeds and later edits through WriteableLinks show up in the view.
            return this.WriteableLinks as IReadOnlyCollection<ILinkModel>;
        }

        /// <summary>
        ///     Get a readonly shapes collection.
        /// </summary>
        public IReadOnlyCollection<IShapeModel> GetShapes()
        {
            return this.WritableShapes as IReadOnlyCollection<IShapeModel>;
        }

        /// <summary>
        ///     Get a readonly channels collection.
        /// </summary>
        public IReadOnlyCollection<IChannelModel> GetChannels()
        {
            return this.WritableChannels as IReadOnlyCollection<IChannelModel>;
        }

        /// <summary>
        ///     Get a readonly alt shapes collection.
        /// </summary>
        public IReadOnlyCollection<IShapeModel> GetAlternateShapes()
        {
            return this.AltShapes as IReadOnlyCollection<IShapeModel>;
        }

        /// <summary>
        /// Produces one PluginProperty per entry of WritableProperties, each stamped with Uid as
        /// read at call time; an empty map gives an empty collection.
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

        public virtual AdiError Validate(string prefix = "")
        {
            AdiError toReturn = new AdiError();

            if (string.IsNullOrEmpty(this.Uid))
            {
                // The key runs the prefix straight into the assembly name and interface name with
                // no separator, e.g. prefix "->Gain" gives "->Gain" followed by the assembly name
                // and ":IShapeModel".
                toReturn.AddError($"{prefix}{Assembly.GetExecutingAssembly().GetName().Name}:{typeof(IShapeModel).Name}", "Uid is null/empty");
            }

            // Child paths append "->" and the child's PluginName, so a shape "Gain" inside
            // "Filter", validated from prefix "", reports under "->Filter->Gain"; because
            // ShapeModel overrides Validate, this recursion reaches every nesting level.
            foreach (ShapeModel t in this.WritableShapes)
            {
                toReturn.CopyErrors(t.Validate($"{prefix}->{t.PluginName}"));
            }

            // Links and channels are labelled by their Uid rather than by a plugin name.
            foreach (LinkModel t in this.WriteableLinks)
            {
                toReturn.CopyErrors(t.Validate($"{prefix}->{t.Uid}"));
            }

            foreach (ChannelModel t in this.WritableChannels)
            {
                toReturn.CopyErrors(t.Validate($"{prefix}->{t.Uid}"));
            }

            return toReturn;
        }
    }
}
