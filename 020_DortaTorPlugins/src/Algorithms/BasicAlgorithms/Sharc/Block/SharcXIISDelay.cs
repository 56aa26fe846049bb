using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Block
{
    /// <summary>
    /// XML based Delay algorithm - Wraps InnerCodeDesigner Delay for Sharc XII
    /// </summary>
    public sealed class SharcXIISDelay : IndexSelectableDelayAlgorithm, ISharcXIAlgorithm, ISharcDesigner
    {
        #region ISharcDesigner Members

        /// <summary>
        /// Gets the entry point into the plugins.
        /// </summary>
        public string EntryPoint
        {
            // Code for this block comes from the named designer assembly and the referenced
            // "DelayIC" library, not from generated text, so Code and CSource are empty.
            get { return @"Pellerel.Audio.Algorithm.Ssm.XML.dll"; }
        }

        /// <summary>
        /// Designer Version minor versions must be greater then 3000.
        /// </summary>
        public UInt32 DesignerVersion
        {
            // This value has to stay above 3000, as the summary above requires.
            get { return 4000; }
        }

        /// <summary>
        /// Gets any C Code that this algorithms produces.
        /// </summary>
        public string Code
        {
            get { return String.Empty; }
        }

        /// <summary>
        /// Gets an c source.
        /// </summary>
        public string CSource
        {
            get { return String.Empty; }
        }

        /// <summary>
        /// Gets a collection of strings of any required Header Files.
        /// </summary>
        public ArrayList CHeader
        {
            get { return new ArrayList(); }
        }

        /// <summary>
        /// Gets a collection of strings to DLB that are embedded.
        /// </summary>
        public ArrayList EmbeddedDLBs
        {
            get { return new ArrayList(); }
        }

        /// <summary>
        /// Gets a collection of strings to DLB that are referenced.
        /// </summary>
        public ArrayList ReferencedDLBs
        {
            // A new list is built on every call, so a caller can change it without affecting later
            // reads.
            get { return new ArrayList() { "DelayIC" }; }
        }
        #endregion
        /// <summary>
        /// The explicit XI Code is also empty, because the code comes from the referenced library.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get { return string.Empty; }
        }

        #region ISharcXIAlgorithm Members

        /// <summary>
        /// Number of elements to allocate in State32 memory
        /// </summary>
        public long SizeState32Mem
        {
            // State32 holds the longest selectable delay plus two more words. For example, a
            // maximum delay of 100 samples gives 102 words.
            get { return GetMaxDelay() + 2; }
        }

        /// <summary>
        /// Number of elements to allocate in Param32 memory
        /// </summary>
        public long SizeParamMem
        {
            // Param32 holds one word per repetition, so a RepCount of zero requests no parameter
            // memory.
            get { return RepCount; }
        }

        /// <summary>
        /// Number of Elements to allocate in State48 memory
        /// </summary>
        public long SizeState48Mem
        {
            get { return 0; }
        }

        /// <summary>
        /// Number of Elements to allocate in Circ32 memory
        /// </summary>
        public long SizeCirc32Mem
        {
            get { return 0; }
        }

        /// <summary>
        /// Number of Elements to allocate in Circ48 memory
        /// </summary>
        public long SizeCirc48Mem
        {
            get { return 0; }
        }

        /// <summary>
        /// Number of Elements to allocate in SIMD Circ32 memory
        /// </summary>
        public long SizeSIMDCirc32Mem
        {
            get { return 0; }
        }

        /// <summary>
        /// Number of Elements to allocate in Scratch Mem memory
        /// </summary>
        public long SizeScratchMem
        {
            get { return 0; }
        }

        /// <summary>
        /// Absolute memory pointer for Scratch Mem
        /// </summary>
        public long SizeScratchExtPreMem
        {
            get { return 0; }
        }

        /// <summary>
        /// Number of Elements to allocate in Scratch Mem PM memory
        /// </summary>
        public long SizeScratchMemPM
        {
            get { return 0; }
        }

        /// <summary>
        /// Size of the Table Memory Space.
        /// </summary>
        public long SizeTableMem
        {
            get { return 0; }
        }

        /// <summary>
        /// Number of Elements to allocate in State32B memory
        /// </summary>
        public long SizeState32BMem
        {
            get { return 0; }
        }

        /// <summary>
        /// Number of Elements to allocate in State32C memory
        /// </summary>
        public long SizeState32CMem
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the SourceType for this algorithm.
        /// </summary>
        public EAlgorithmSource SourceType
        {
            // ASM_AND_XML marks that this block uses both the assembly library and the XML
            // descriptor.
            get { return EAlgorithmSource.InternalC; }
        }

        /// <summary>
        /// Gets the collection of properties that can be associated with this plugins.
        /// </summary>
        public ICollection<string> Properties
        {
            get { return new Collection<string>(); }
        }

        #endregion


        #region IAlgorithm Members

        /// <summary>
        /// Extracts the Processing Type for the algorithm.        
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        /// <summary>
        /// Gets the name of the algorithm, this name is used to find the proper XML.
        /// </summary>
        public override string Name
        {
            // This name lacks the "S" that the class name has; lookup uses this exact string, so
            // it must not be changed to match the class.
            get { return "[SharcXIIDelay]"; }
        }

        /// <summary>
        /// Gets the version number of this algorithm.
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        #endregion
    }
}
