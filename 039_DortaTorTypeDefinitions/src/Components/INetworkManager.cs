namespace DortaTor.TypeDefinitions.Components
{
    using System;
    using System.Collections.Generic;
    using DortaTor.TypeDefinitions.CodeGenerator;
    using DortaTor.TypeDefinitions.Dom.SsprjDom;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Plugins;

    /// <summary>
    ///  Network Manger Public Contract.
    /// </summary>
    public interface INetworkManager : IBaseComponent
    {
        /// <summary>
        /// Scans the network.
        /// </summary>
        /// <param name="channelPluginUid">uid of channel plugin</param>
        /// <param name="linkResults">list of link results</param>
        /// <exception cref="ArgumentException">Throws when stringuid has no uid</exception>
        void ScanNetwork(string channelPluginUid, ICollection<ILinkResult> linkResults);

        /// <summary>
        /// Processes the compile result.
        /// </summary>
        /// <param name="commProvider">The communication Provider</param>
        /// <param name="compileResult">The compile result.</param>
        /// <returns>Any operation error</returns>
        AdiError ProcessCompileResult(ITargetCommProvider commProvider, ICollection<ICompileResult> compileResult);

        /// <summary>
        /// Processes the Refresh compile result.
        /// </summary>
        /// <param name="commProvider">The Communication Provider</param>
        /// <param name="compileResult">The compile result.</param>
        /// <returns>Any operation error</returns>
        AdiError ProcessCompileRefresh(ITargetCommProvider commProvider, ICollection<ICompileResult> compileResult);

        /// <summary>
        /// Processes the data result.
        /// </summary>
        /// <param name="dataResults">The data results.</param>
        /// <returns>The Re processed data result</returns>
        ICollection<DataResult> ProcessDataResult(ICollection<DataResult> dataResults);

        /// <summary>
        /// Searching for reusable channel
        /// </summary>
        /// <param name="diagram">parent diagram</param>
        /// <param name="source">source shape</param>
        /// <param name="sourcePinName">source pin name</param>
        /// <param name="target">target shape</param>
        /// <param name="targetPinName">target pin name</param>
        /// <param name="networkPluginName">The network Plugin Name</param>
        /// <returns>NetworkReturnData object</returns>
        NetworkReturnData GetReuseableChannel(
            ISystemShapeModel diagram,
            IShapeModel source,
            string sourcePinName,
            IShapeModel target,
            string targetPinName,
            string networkPluginName);
    }
}
