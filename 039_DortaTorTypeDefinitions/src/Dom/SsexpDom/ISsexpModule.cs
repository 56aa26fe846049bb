/*
 * Module record: algorithm name, sample rate, compute and detailed names, core id, address,
 * caption and description, with ordered lists of module parameters, abstract parameters and
 * netlist links.
 */
using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.Dom.SsexpDom
{
    public interface ISsexpModule
    {
        string AlgoName { get; }
        uint SampleRate { get; }
        string ParameterComputeName { get; }
        string DetailedName { get; }
        uint CoreID { get; }
        string Description { get; }
        uint Address { get; }
        string Caption { get; }

        IList<ISsexpModuleParameter> ModuleParameter { get; }
        IList<ISsexpAbstractParameter> AbstractParameter { get; }
        IList<ISsexpNetlistLink> Link { get; }
    }
}
