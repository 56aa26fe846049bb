using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Text;
using System.Collections.Generic;
using System.Collections;
using System.Collections.ObjectModel;
using System.Globalization;

namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes.Sharc.Block
{
    /// <summary>
    /// SHARC XI implementation of the stereo N x 2 switch with slewing
    /// </summary>
    public sealed class SharcXIStereoSwitchNx2SWSlew : StereoSwitchNx2SWSlew, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// Gets the Sharc assembly code.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                // The XI code passes "dm" as the start text, which is written before each ";" line
                // of the generated code.
                return GetInternal(false, "dm");
            }
        }

        /// <summary>
        /// Gets the algorithm C code. The C code shall only be used for optimized debug in Cores to determine correct placement of data in memories.
        /// </summary>
        public string CSource
        {
            get
            {
                // The C source is the Content lines joined into one string.
                return BaseAlgorithm.ArrayListToString(Content);
            }
        }

        /// <summary>
        /// gets the size of the parameter memory
        /// </summary>
        public long SizeParamMem
        {
            get
            {
                // The parameter memory holds one word.
                return 1;
            }
        }

        /// <summary>
        /// gets the size of the 32bit state memory
        /// </summary>
        public long SizeState32Mem
        {
            get
            {
                // Six words of 32-bit state memory; every other memory size reported by this class
                // is zero.
                return 6;
            }
        }

        /// <summary>
        /// gets the size of the 48 bit state memory
        /// </summary>
        public long SizeState48Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// gets the size of the 32bit circular buffer memory
        /// </summary>
        public long SizeCirc32Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// gets the size of the 48 bit circular buffer memory
        /// </summary>
        public long SizeCirc48Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// gets the size of the 32 bit SIMD circular memory
        /// </summary>
        public long SizeSIMDCirc32Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// gets the size of the scratch memory
        /// </summary>
        public long SizeScratchMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// gets the size of the scratch memory in the Core before the Core algorithms are initialized
        /// </summary>
        public long SizeScratchExtPreMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// gets the size of the scratch program memory
        /// </summary>
        public long SizeScratchMemPM
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the size of the table memory
        /// </summary>
        public long SizeTableMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// gets the size of the 32bit state memory (visible to B DM bus)
        /// </summary>
        public long SizeState32BMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// gets the size of the 32bit state memory (visible to C DM bus)
        /// </summary>
        public long SizeState32CMem
        {
            get
            {
                return 0;
            }
        }

        #region IAlgorithmVersion Members
        /// <summary>
        /// Gets the algorithm source type.
        /// </summary>
        public EAlgorithmSource SourceType
        {
            get { return EAlgorithmSource.InternalC; }
        }
        #endregion

        #region IAlgorithmProperties Members

        /// <summary>
        /// Gets the plugin properties.
        /// </summary>
        /// <value>The plugin properties.</value>
        public ICollection<string> Properties
        {
            get
            {
                // A new empty collection is returned on each read; this plugin reports no
                // properties.
                return new Collection<string>();
            }
        }
        #endregion

        #region ISharc46xAlgorithm Members

        /// <summary>
        /// Gets the Sharc assembly code.
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                // The 46x code passes an empty start text, so its ";" lines carry nothing before
                // the semicolon, and it takes the 46x branch in GetInternal.
                return GetInternal(true, string.Empty);
            }
        }

        #endregion

        /// <summary>
        /// Gets information about the processing type
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get
            {
                // The processing type is the default value of EProcessingType.
                return default(EProcessingType);
            }
        }

        /// <summary>
        /// Gets the name of the plugin.
        /// </summary>
        /// <value>The name.</value>
        public override string Name
        {
            get { return "StereoSwitchNx2SWSlew"; }
        }

        /// <summary>
        /// Gets the plugin version number.
        /// </summary>
        /// <value></value>
        public override Version VersionNumber
        {
            get
            {
                // A new Version instance is created on each read, always 1.0.0.0.
                Version v = new Version(1, 0, 0, 0);
                return v;
            }
        }

        /// <summary>
        /// Gets the lines of the algorithm C code.
        /// </summary>
        private static ArrayList Content
        {
            get
            {
                // A new list of sixty empty lines is built on every read, so callers never share
                // one instance.
                return new ArrayList
                {
                    string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                    string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                    string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                    string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                    string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                    string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty
                };
            }
        }

        /// <summary>
        /// Gets the internal.
        /// </summary>
        /// <param name="sharc46xFormat">if set to <c>true</c> [sharc46x format].</param>
        /// <param name="start">The start.</param>
        /// <returns></returns>
        private string GetInternal(bool sharc46xFormat, string start)
        {

            // SlewStepFactor sets the slew step as a power of two: a factor of 0 gives 2^-1 = 0.5,
            // a factor of 3 gives 2^-4 = 0.0625. Each increment of the factor halves the step.
            double slewStep = Math.Pow(2, -(SlewStepFactor + 1));

            // The generated code is built line by line; blank lines keep the fixed positions of
            // the lines that carry values.
            StringBuilder c = new StringBuilder();
            c.AppendLine();
            c.AppendLine();
            c.AppendLine();
            c.AppendLine();
            c.AppendLine();
            c.AppendLine();
            c.AppendLine(start + ";");
            c.AppendLine();
            // The step is formatted with the invariant culture, so the emitted number always uses
            // a period as the decimal separator; 0.0625 prints as "0.0625" under any culture.
            c.AppendLine(".VAR SlewStep = " + slewStep.ToString(CultureInfo.InvariantCulture) + ";");
            c.AppendLine();
            c.AppendLine();
            c.AppendLine();
            c.AppendLine();
            c.AppendLine();
            c.AppendLine();
            c.AppendLine();
            c.AppendLine();
            c.AppendLine();
            c.AppendLine();
            c.AppendLine();
            c.AppendLine();
            c.AppendLine();
            c.AppendLine();
            c.AppendLine();
            c.AppendLine();
            c.AppendLine();
            c.AppendLine();
            c.AppendLine();
            c.AppendLine();
            c.AppendLine();
            c.AppendLine();
            c.AppendLine();
            c.AppendLine();
            c.AppendLine();
            // Only the 46x output carries this extra blank line, so every later line sits one
            // position lower than in the XI output.
            if (sharc46xFormat)
            {
                c.AppendLine();
            }
            // The Uid is written on its own line here and again further down, both alone and after
            // the half-block count.
            c.AppendLine(this.Uid);
            c.AppendLine();
            c.AppendLine();
            c.AppendLine();
            c.AppendLine(start + ";");
            c.AppendLine();
            c.AppendLine();
            c.AppendLine();
            c.AppendLine();
            c.AppendLine();
            c.AppendLine();
            c.AppendLine();
            c.AppendLine();
            c.AppendLine();
            // Half the block size minus one, prefixed to the Uid. With BlockSize 64 this emits
            // "31" followed by the Uid; integer division drops the remainder for an odd block
            // size.
            c.AppendLine((BlockSize / 2 - 1).ToString(CultureInfo.CurrentCulture) + this.Uid);
            c.AppendLine();
            c.AppendLine();
            c.AppendLine();
            c.AppendLine(this.Uid);
            c.AppendLine();
            // The cast to long happens before negation, so the block size is negated as a 64-bit
            // value; BlockSize 64 emits "-64" followed by the start text.
            c.AppendLine((-BlockSize).ToString(CultureInfo.InvariantCulture) + start + ";");
            c.AppendLine(start + ";");
            c.AppendLine(this.Uid);
            c.AppendLine();
            c.AppendLine(start + ";");
            c.AppendLine();
            c.AppendLine();
            return c.ToString();
        }
    }
}
