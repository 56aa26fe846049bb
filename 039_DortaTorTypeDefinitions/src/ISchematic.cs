using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.CodeGenerator.CompileResult;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using System.Collections.Generic;

namespace DortaTor.TypeDefinitions
{
    /// <summary>
    /// Contract for schematic add-ins, which also raise output-message and memory-detail events for
    /// the host.
    /// </summary>
    public interface ISchematic : IOutputMessageEventSource, IMemoryDetailsEventSource
    {
        string Type { get; }

        /// <summary>
        /// The memoryMap carries the previous build's addresses and sample sizes so that the
        /// compile can keep the address state stable.
        /// </summary>
        SchematicCompileResult Compile(ICollection<IAlgorithm> algorithms, IDictionary<IAlgorithm, string> algorithmMap, IDictionary<ILinkModel, string> links, System.Collections.ArrayList memoryMap, bool isCleanBuild, ProjectInfo projectInfo);

        /// <summary>
        /// Tune returns the final values for the addresses listed in the address map.
        /// </summary>
        ICollection<DataResult> Tune(ReadWriteEventArgs args, IDictionary<string, AddressInfo> addressMap, IDictionary<string, uint> coreMap);

        /// <summary>
        /// This programs the self-boot E2PROM; implementations may return an empty collection when
        /// there is nothing to write.
        /// </summary>
        ICollection<DataResult> ProgramSelfbootE2Prom(object sender, ReadWriteEventArgs e);
        
        TargetPackage GetEEPROMLastWritePack();

        bool CheckThroughDSP();
        
        /// <summary>
        /// This function is called to check if the license is alive.
        /// </summary>
        /// <param name="licenseStatus"> Status of the license </param>
        /// <param name="defaultMessage"> The license error message </param>
        /// <returns>Returns the AdiError Object</returns>
        AdiError ValidateLicense(bool licenseStatus, string defaultMessage);

    }
}
