/*
 * Removes a link from a parent shape as an undoable step. Execute asks the SDK facade to remove
 * the link. Undo asks it to add the connection back using the parent, channel, link, network and
 * chain held since construction, so these must describe the connection as it stood before removal.
 */
using DortaTor.Components.Sdk;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Dom.SsprjDom;

namespace DortaTor.SigmaStudio.Commands
{
    public class RemoveConnectionCommand: IUndoCommand
    {
        ISdkFacade sdkFacade = null;
        IBaseShapeModel parentModel = null;
        IChannelModel channelModel = null;
        ILinkModel linkModel = null;
        INetworkModel networkModel = null;
        IChainModel chainModel = null;

        public RemoveConnectionCommand(ISdkFacade sdkFacade,IBaseShapeModel parent, IChannelModel channelModel, ILinkModel linkModel, INetworkModel networkModel, IChainModel chainModel)
        {
            this.sdkFacade = sdkFacade;
            this.parentModel = parent;
            this.channelModel = channelModel;
            this.linkModel = linkModel;
            this.networkModel = networkModel;

            // The chain is copied here so later edits to the live chain don't change what Undo
            // restores. A null chain stays null and is passed to AddConnection as it is.
            this.chainModel = chainModel?.CopyInstance();

        }

        public bool isAppendRequired { get; set; }
        public string Uid { get; set; }
        public string Name { get { return Resources.DISPLAY_TEXT_REMOVE_CONNECTION_COMMAND; } }

        public string ActionId { get { return linkModel.Uid; } }

        public AdiError Execute()
        {
            return this.sdkFacade.RemoveConnection(this.parentModel, this.linkModel);
        }

        public AdiError Undo()
        {
            return this.sdkFacade.AddConnection(this.parentModel, this.channelModel, this.linkModel, this.networkModel,this.chainModel);
        }

        
    }
}
