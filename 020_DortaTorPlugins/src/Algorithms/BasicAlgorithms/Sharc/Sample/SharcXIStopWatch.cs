/*
 * Supplies the SHARC-facing contract of the StopWatch block: assembly text from both Code
 * properties, an empty C source, and the memory sizes the block requests. Both Code getters call
 * GetCode, differing only in the flag and source string they pass, and rebuild the text on every
 * read. Apart from one parameter-memory location, every size property reports zero, so no state,
 * circular, scratch or table memory is requested.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Sample
{
    public sealed partial class SharcXIStopWatch : StopWatch, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region Properties
        /// <summary>
        /// Gets the code block to be inserted
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                // The XI interface passes false and StringResources.PluginSource. The text is
                // built again from the current pin definitions on each read, so pin changes appear
                // without any cache to reset.
                return GetCode(false, StringResources.PluginSource);
            }
        }

        /// <summary>
        /// Gets the C code block to be inserted
        /// </summary>
        public string CSource
        {
            get { return String.Empty; }
        }

        /// <summary>
        /// Gets the parameter memory, in addressable locations
        /// </summary>
        public long SizeParamMem
        {
            get
            {
                // One addressable parameter location is requested, the only nonzero size this
                // class reports.
                return 1;
            }
        }

        public long SizeState32Mem
        {
            get
            {
                return 0;
            }
        }

        public long SizeState48Mem
        {
            get
            {
                return 0;
            }
        }

        public long SizeCirc32Mem
        {
            get
            {
                return 0;
            }
        }

        public long SizeCirc48Mem
        {
            get
            {
                return 0;
            }
        }

        public long SizeSIMDCirc32Mem
        {
            get
            {
                return 0;
            }
        }

        public long SizeScratchMem
        {
            get
            {
                return 0;
            }
        }

        public long SizeScratchExtPreMem
        {
            get
            {
                return 0;
            }
        }

        public long SizeScratchMemPM
        {
            get
            {
                return 0;
            }
        }

        public long SizeTableMem
        {
            get
            {
                return 0;
            }
        }

        public long SizeState32BMem
        {
            get
            {
                return 0;
            }
        }

        public long SizeState32CMem
        {
            get
            {
                return 0;
            }
        }

        public EAlgorithmSource SourceType
        {
            get
            {
                return EAlgorithmSource.InternalC;
            }
        }

        public ICollection<string> Properties
        {
            get
            {
                // A new empty collection is built on each read, so items a caller adds are not
                // seen by the next read.
                return new Collection<string>();
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Gets the code block to be inserted
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                // The 46x interface passes true and an empty string instead of the plugin source
                // resource. Both interfaces take their text from the same GetCode.
                return GetCode(true, String.Empty);
            }
        }
        #endregion
    }
}
