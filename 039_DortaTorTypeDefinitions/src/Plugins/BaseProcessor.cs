/*
 * Abstract base for processor parts. It adds processor-family, processing-mode and compile members
 * to the platform child plugin. Compile is left to each processor. SelfbootCompile gathers already
 * compiled sub-results under one result that carries this part's addressing details.
 */
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.CodeGenerator.CompileResult;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Package;
using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.Plugins
{
    public abstract class BaseProcessor : BasePlatformChildPlugin, IProcessor
    {
        #region Implementation members
        #region Protected Accessors
        public abstract string Family
        {
            get;
        }
        #endregion
        #region Member Accessors
        public abstract EProcessingType DefaultDataProcessingType
        {
            get;
        }

        public abstract bool AllowBothSampleBlockProcessing
        {
            get;
        }

        #region IProcessor Members
        /// <summary>
        /// Will return the compile results
        /// </summary>
        public abstract ProcessorCompileResult Compile(ICollection<ICompileResult> results, ProjectInfo projectInfo = null);

        /// <summary>
        /// Will Return the Processor compile Results for Self-Boot compilation
        /// </summary>
        public virtual ProcessorCompileResult SelfbootCompile(ICollection<ICompileResult> subCompileResults)
        {
            // The register name and Uid identify the result. Caption becomes the part number, and
            // the three addressing values come from the concrete part.
            ProcessorCompileResult result = new ProcessorCompileResult(PluginHelper.RegisterName(this), Uid)
            {
                PartNumber = Caption,
                AddressByteLength = AddressByteLength,
                CommunicationProtocol = CommunicationProtocol,
                DeviceAddress = DeviceAddress
            };

            // Sub-results are appended in enumeration order, and an empty collection gives a
            // result with no sub-results.
            foreach (ICompileResult entry in subCompileResults)
            {
                result.SubCompileResults.Add(entry);
            }
            return result;
        }
        #endregion
        #endregion

        #endregion  
        #region Overridden Methods
        /// <summary>
        /// These are the same fixed values as in the parent class: not editable, always
        /// configurable.
        /// </summary>
        public override bool IsEditable
        {
            get
            {
                return false;
            }
        }
        public override bool IsConfigurable
        {
            get
            {
                return true;
            }
        }


        #endregion
    }
}
