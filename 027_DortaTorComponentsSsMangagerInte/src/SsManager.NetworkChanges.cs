using System.Linq;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Components.SsMangagerInternals
{
    public partial class SsManager
    {
        /// <summary>
        /// Creates the plugin instances of the project just opened, created or closed. An element
        /// whose plugin is missing stays without one, so a project opens with no plugin present.
        /// </summary>
        /// <param name="definedForDiagram">true after a project file was opened</param>
        private void AddPartnerShapes(bool definedForDiagram)
        {
            ClearPluginsRelationshipAndAddAppropriatePlugins(definedForDiagram);
        }

        /// <summary>
        /// Stores a network property change on the element and passes it down to the channels of
        /// its network.
        /// </summary>
        private void ChangeNetwork(IModelProperty element, PluginPropertyChangedEventArgs args)
        {
            sprjManager.UpdateProperties(element, args);
            var network = element as INetworkModel
                ?? (element is IChannelModel channel ? sprjManager.GetParentNetwork(channel.Uid) : null);
            if (network != null)
            {
                ApplyChangeToChannels(network, args);
            }
        }

        /// <summary>
        /// Sends the messages down to the children of the sender and reports the errors they
        /// raised as error messages.
        /// </summary>
        private void ProcessMessageWithErrorLevelError(IModelProperty sender, InterPlugInMessageEventArgs e)
        {
            NotifyChildrenOfMessage(sender, e);
            foreach (var error in e.Error.Errors.ToList())
            {
                ReportMessage(error.Key + ": " + error.Value);
            }
        }
    }
}
