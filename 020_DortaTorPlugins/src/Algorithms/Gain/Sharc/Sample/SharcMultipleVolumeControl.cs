namespace DortaTor.Plugins.Algorithms.Gain.Sharc.Sample
{
    using System.Linq;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System;
    using System.Text;
    using System.Globalization;
    using DortaTor.TypeDefinitions.Plugins;


    /// <summary>
    /// SHARC Multiple Volume Control Algorithm.
    /// </summary>
    public sealed class SharcMultipleVolumeControl : MultipleVolumeControl, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// Gets the Description for the Config file to use in Splash Dialog.
        /// </summary>
        public override string Name
        {
            get { return "SHARC Multiple Volume Control"; }
        }

        /// <summary>
        /// Gets plugin Version.
        /// </summary>
        public override System.Version VersionNumber
        {
            get { return new System.Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// Gets Processing type for the algorithm.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        private int GetNrOfChannels()
        {
            // Single throws if "Nr Of Channels" is missing or appears twice. The name match
            // ignores case under the current culture, and Convert.ToInt32 throws if the value is
            // not numeric. The value is read again on every call, so sizes and code follow the
            // current property.
            return Convert.ToInt32(this.PluginProperties.ToList().Single(x => x.Name.Equals("Nr Of Channels", StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
        }

        #region ISharcXIAlgorithm Implementation.

        /// <summary>
        /// Gets the memory required in the State32 Section if present.
        /// </summary>
        public long SizeState32Mem { get { return this.GetNrOfChannels(); } }

        /// <summary>
        /// Gets the memory required in the State48 Section if present.
        /// </summary>
        public long SizeState48Mem { get { return 0; } }

        /// <summary>
        /// Gets the memory required in the Params Section if present.
        /// </summary>
        public long SizeParamMem { get { return (2 * this.GetNrOfChannels()); } }

        /// <summary>
        /// Gets the memory required in the circ32 buffer for the algorithm, if any.
        /// </summary>
        public long SizeCirc32Mem { get { return 0; } }

        /// <summary>
        /// Gets the memory required in the Circ48 buffer for the algorithm, if any.
        /// </summary>
        public long SizeCirc48Mem { get { return 0; } }

        /// <summary>
        /// Gets the memory required in the data Scratch Memory for the algorithm, if any.
        /// </summary>
        public long SizeScratchMem { get { return 0; } }

        /// <summary>
        /// Gets  the memory required in the Scratch extended preference (ext for short).
        /// </summary>
        public long SizeScratchExtPreMem { get { return 0; } }

        /// <summary>
        /// Gets the memory required in the PM Scratch Memory for the algorithm, if any.
        /// </summary>
        public long SizeScratchMemPM { get { return 0; } }

        /// <summary>
        /// Gets the memory required in the Table Memory for the algorithm, if any.
        /// </summary>
        public long SizeTableMem { get { return 0; } }

        /// <summary>
        /// Gets the memory required in the State32B Section if present.
        /// </summary>
        public long SizeState32BMem { get { return 0; } }

        /// <summary>
        /// Gets the memory required in the State32C Section if present.
        /// </summary>
        public long SizeState32CMem { get { return 0; } }

        /// <summary>
        /// Gets the memory required in the single RAM memory for the algorithm, if any.
        /// </summary>
        public long SizeSIMDCirc32Mem { get { return 0; } }

        /// <summary>
        /// Gets the code needed for SHARC Code Advisor (XI).
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                return CodeBuilder(false, "$(" + "Common.RELEASE" + ")");
            }
        }

        /// <summary>
        /// Gets the CSource.
        /// </summary>
        public string CSource
        {
            // Returns empty text, in line with SourceType Adi and no associated files.
            get { return string.Empty; }
        }

        /// <summary>
        /// Gets the source type of this plugin.
        /// </summary>
        public EAlgorithmSource SourceType { get { return EAlgorithmSource.InternalC; } }

        /// <summary>
        /// Gets files associated with the algorithm.
        /// </summary>
        public ICollection<string> Properties
        {
            // A new empty collection on each read, so this block lists no associated files.
            get { return new Collection<string>(); }
        }

        #endregion ISharcXIAlgorithm Implementation.

        #region ISharc46xAlgorithm Implementation.

        /// <summary>
        /// Gets the code needed for SHARC Code Advisor (46x).
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                // The 46x variant passes an empty release string, so NR_OF_CHANNELS is emitted
                // as the channel count alone.
                return CodeBuilder(true, string.Empty);
            }
        }

        #endregion ISharc46xAlgorithm Implementation.

        private string CodeBuilder(bool is46x, string releaseString)
        {
            var sb = new StringBuilder();
            // This value only chooses the branch. The multi-channel branch reads the property
            // again each time it needs the count.
            var nrOfChannels = this.GetNrOfChannels();
            // With one channel, each target pin gets a fixed block and no per-channel loop.
            if (nrOfChannels == 1)
            {
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        sb.AppendLine("GAINMIX(" + this.Uid + "_" + _pinDefinitions[i].Name + "); ");
                        sb.AppendLine("{");
                        sb.AppendLine("  int idx;");
                        sb.AppendLine("  // if( init == FALSE) {");
                        sb.AppendLine("  //   init = TRUE;");
                        sb.AppendLine("  // }");
                        sb.AppendLine("}");
                    }
                }
            }
            else
            {
                // Emitted once, before all pin blocks, e.g. 4 channels on XI give
                // "(4*$(Common.RELEASE))".
                sb.AppendLine("#define NR_OF_CHANNELS (" + GetNrOfChannels().ToString(CultureInfo.CurrentCulture) + (string.IsNullOrEmpty(releaseString) ? string.Empty : "*" + releaseString) + ")");
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        // One GAINMIX line per target pin, named from the Uid and the pin name.
                        // Pins that are not targets produce nothing.
                        sb.AppendLine("GAINMIX(" + this.Uid + "_" + _pinDefinitions[i].Name + "); ");
                        sb.AppendLine("{");
                        sb.AppendLine("  int idx;");
                        sb.AppendLine("  // if( init == FALSE) {");
                        sb.AppendLine("  //   init = TRUE;");
                        sb.AppendLine("  for (idxPtr=0; idxPtr < NR_OF_CHANNELS; idxPtr++)");
                        // The gain index offset is the channel count minus one, e.g. 4 channels
                        // give "idxPtr * 2 + 3". The number is formatted with the current culture.
                        sb.AppendLine("    p_Out[idxPtr] = p_In[idxPtr] *dB2Linear(p_Gain[idxPtr * 2 + " + (GetNrOfChannels() - 1).ToString(CultureInfo.CurrentCulture) + "]);");
                        sb.AppendLine("}");
                    }
                }
            }

            return sb.ToString();
        }
    }
}
