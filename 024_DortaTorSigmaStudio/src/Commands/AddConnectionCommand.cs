/*
 * Wraps adding a link between shapes as an undoable command. The constructor stores the parent
 * shape, channel, link, network and chain models. Execute hands all five to the SDK facade's
 * AddConnection. Undo removes the connection with RemoveConnection, identifying it by the parent
 * and the link alone.
 */
using DortaTor.Components.Sdk;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Dom.SsprjDom;

namespace DortaTor.SigmaStudio.Commands
{
    public class AddConnectionCommand : IUndoCommand
    {
        #region Constructor
        public AddConnectionCommand(ISdkFacade sdkFacade, IBaseShapeModel parent, IChannelModel channelModel, ILinkModel linkModel, INetworkModel networkModel, IChainModel chainModel)
        {
            m_sdkFacade = sdkFacade;
            m_parent = parent;
            m_link = linkModel;
            m_channel = channelModel;
            m_network = networkModel;
            m_chain = chainModel;
        }
        #endregion
        #region Fields
        private ISdkFacade m_sdkFacade;
        private IBaseShapeModel m_parent;
        private IChannelModel m_channel;
        private ILinkModel m_link;
        private INetworkModel m_network;
        private IChainModel m_chain;
        /// <summary>
        /// Held only for callers through isAppendRequired; nothing in this class reads it.
        /// </summary>
        private bool m_isAppendRequired;
        #endregion

        #region Properties
        public bool isAppendRequired
        {
            get { return m_isAppendRequired; }
            set { m_isAppendRequired = value; }
        }
        /// <summary>
        /// Held only for callers; Execute and Undo do not use it.
        /// </summary>
        private string m_Uid;

        public string Uid
        {
            get { return m_Uid; }
            set { m_Uid = value; }
        }
        public string Name
        {
            get { return "Add Connection"; }
        }

        /// <summary>
        /// Identifies the action by the link's Uid, so two commands built on the same link report
        /// the same ActionId.
        /// </summary>
        public string ActionId
        {
            get { return m_link.Uid; }
        }

        #endregion

        #region Methods


        public AdiError Execute()
        {
            var result = m_sdkFacade.AddConnection(m_parent, m_channel, m_link, m_network, m_chain);
            return result;
        }

        public AdiError Undo()
        {
            var result = m_sdkFacade.RemoveConnection(m_parent, m_link);
            return result;
        }
        #endregion
    }
}
