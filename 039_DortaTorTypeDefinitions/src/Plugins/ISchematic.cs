/*
 * Contract for a schematic plugin, which compiles algorithms and links into a
 * SchematicCompileResult, tunes values on a target, programs a self-boot EEPROM and checks
 * licensing. Besides the IPlugin events, it is a source of output messages, memory details and
 * per-parameter memory data.
 */
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.CodeGenerator.CompileResult;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using System;
using System.Collections;
using System.Collections.Generic;


namespace DortaTor.TypeDefinitions.Plugins
{
    public interface ISchematic : IDiagramPlugin, IPlugin, IOutputMessageEventSource, IMemoryDetailsEventSource
    {
        #region Events
        /// <summary>
        /// Passes detailed information about the memory requirements of a specific parameter in the schematic. This event may
        /// be raised multiple times during a call to Compile().
        /// </summary>
        event EventHandler<ParamEventArgs> ParamDetailsEvent;
        #endregion

        #region Properties
        string Type { get; }
        #endregion

        #region Methods
        /// <summary>
        /// The algorithm and link maps give each item a string, and memoryMap is an untyped
        /// ArrayList, so its element types are not checked at compile time.
        /// </summary>
        SchematicCompileResult Compile(ICollection<IAlgorithm> algorithms,
                                               IDictionary<IAlgorithm, string> algorithmMap,
                                               IDictionary<ILinkModel, string> links,
                                               ArrayList memoryMap,
                                               bool isCleanBuild,
                                               ProjectInfo projectInfo);
        ICollection<DataResult> Tune(ReadWriteEventArgs args,
                                             IDictionary<string, AddressInfo> addressMap,
                                             IDictionary<string, uint> coreMap);
        /// <summary>
        /// This is shaped like an event handler but returns a collection, so it cannot be attached
        /// to an EventHandler delegate, which returns void.
        /// </summary>
        ICollection<DataResult> ProgramSelfbootE2Prom(object sender, ReadWriteEventArgs e);
        TargetPackage GetEEPROMLastWritePack();
        bool CheckThroughDSP();
        AdiError ValidateLicense(bool licenseStatus, string defaultMessage);
        #endregion

    }
}
