/*
 * Channel plugin that also raises output messages. It tunes from parameter DataResults, compiles
 * link and compile results, a uid and plugin properties into a ChannelCompileResult, handles
 * network scan results, and hands compile and refresh results to a target comm provider, each step
 * reporting an AdiError.
 */
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.Plugins
{
    public interface IChannel : IDiagramPlugin, IOutputMessageEventSource
    {
        string ParentInterface { get; }

        bool Tune(ICollection<DataResult> paramResults);

        DortaTor.TypeDefinitions.CodeGenerator.CompileResult.ChannelCompileResult Compile(
          ICollection<ILinkResult> linkResults, 
          ICollection<ICompileResult> compileResults,
          string uid, 
          IReadOnlyCollection<PluginProperty> pluginProperties);

        AdiError NetworkScanResult(NetworkScanEventArgs scanResults);

        AdiError ProcessCompileResults(ITargetCommProvider targetCommProvider, ICompileResult compileResult);

        AdiError ProcessCompileRefreshResult(ITargetCommProvider targetCommProvider, ICompileResult compileResult);

        /// <summary>
        /// Takes a DataResult collection and returns a collection, so an implementation may filter
        /// or transform the results.
        /// </summary>
        ICollection<DataResult> ProcessDataResult(ICollection<DataResult> dataResults);

        string NetworkReference { get; }
    }
}
