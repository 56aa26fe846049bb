/*
 * Implements the SHARC algorithm interfaces for the TimerWithExtReset block. Both Code properties
 * return text from GetCode, CSource is empty, and the size properties tell the generator which
 * memory to request. Only 32-bit state memory is requested, one location; every other size is
 * zero. SourceType reports InternalC, and Properties hands back a new empty collection on each
 * read.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Sample
{
    public sealed partial class SharcXITimerWithExtReset : TimerWithExtResetAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region Properties
        /// <summary>
        /// Gets the code block to be inserted
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                // The XI interface calls GetCode(false, StringResources.PluginSource), which is
                // recomputed on every read from the current pin definitions.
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
        public long SizeState32Mem
        {
            get
            {
                // One 32-bit state location is requested, the single nonzero size in this class.
                return 1;
            }
        }
        public long SizeParamMem
        {
            get
            {
                // No parameter memory is requested here, whereas the StopWatch block asks for one
                // location.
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
                // A new Collection<string> is created per call, so caller edits never persist
                // between reads.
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
                // The 46x interface calls GetCode(true, String.Empty). Like the XI getter, it
                // keeps no cached result.
                return GetCode(true, String.Empty);
            }
        }
        #endregion
    }
}
