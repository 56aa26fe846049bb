/*
 * System diagram shape that adds comm channels, networks and a canvas size to BaseShapeModel. Both
 * collections are Lists created in the constructor and never replaced. WritableCommChannels and
 * WritableNetworks expose them for editing. GetCommChannels and GetNetworks return the same lists
 * through an as-cast to IReadOnlyCollection, which succeeds because List implements that
 * interface.
 */
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Dom.SsprjDom;

namespace DortaTor.TypeDefinitions.Dom.SsprjDom.Internals
{

    /// <summary>
    ///     Represents the system document
    /// </summary>
    public sealed class SystemShapeModel : BaseShapeModel, ISystemShapeModel
    {
        #region Models

        private readonly ICollection<ICommChannelModel> _commChannels;

        /// <inheritdoc />
        public IReadOnlyCollection<ICommChannelModel> GetCommChannels() => WritableCommChannels as IReadOnlyCollection<ICommChannelModel>;

        /// <inheritdoc />
        public IReadOnlyCollection<INetworkModel> GetNetworks() => WritableNetworks as IReadOnlyCollection<INetworkModel>;

        /// <summary>
        ///     The CommChannels collection
        /// </summary>
        public ICollection<ICommChannelModel> WritableCommChannels => _commChannels;

        private readonly ICollection<INetworkModel> _networks;

        /// <inheritdoc />
        public ICollection<INetworkModel> WritableNetworks => _networks;

        /// <inheritdoc />
        public Size CanvasSize { get; set; }

        #endregion //Models

        #region Constructor

        /// <summary>
        ///     Default Constructor
        /// </summary>
        public SystemShapeModel()
        {
            // Set only here, so the read-only views handed out earlier remain live views of these
            // same lists, not copies.
            _commChannels = new List<ICommChannelModel>();
            _networks = new List<INetworkModel>();
        }

        #endregion //Constructor
    }
}
