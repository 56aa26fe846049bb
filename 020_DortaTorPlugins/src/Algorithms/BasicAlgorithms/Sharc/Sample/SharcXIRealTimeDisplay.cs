/*
 * Emits generated code text for the real time display algorithm from resource strings, the
 * instance's Uid and target pin names. Both explicit Code getters go through GetAssemblyCall,
 * which writes the same three-line block for every target pin, with no special case for the first
 * pin. One word of parameter memory is the only nonzero Size value.
 */
namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Sample
{
    using DortaTor.TypeDefinitions.Plugins;
    using Resources = Properties.Resources;

    /// <summary>
    /// This algorithm takes an input sample and displays it as its output.
    /// </summary>
    public sealed class SharcXIRealTimeDisplay : RealTimeDisplayAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region IAlgorithm Members

        /// <inheritdoc cref="ISharcXIAlgorithm.Code"/>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                // Explicit implementation, reachable only through an ISharcXIAlgorithm reference;
                // the 46x counterpart below calls the same builder with an empty library name.
                return GetAssemblyCall(false, Resources.SharcXIRealTimeDisplay_Call);
            }
        }

        /// <inheritdoc cref="ISharcXIAlgorithm.CSource" />
        public string CSource
        {
            get
            {
                return string.Empty;
            }
        }

        /// <inheritdoc cref="ISharcXIAlgorithm.SizeState32Mem" />
        public long SizeState32Mem
        {
            get
            {
                return 0;
            }
        }

        /// <inheritdoc cref="ISharcXIAlgorithm.SizeState48Mem" />
        public long SizeState48Mem
        {
            get
            {
                return 0;
            }
        }

        /// <inheritdoc cref="ISharcXIAlgorithm.SizeParamMem" />
        public long SizeParamMem
        {
            get
            {
                // A constant single word of parameter memory, unaffected by how many target pins
                // there are; all other Size properties here report zero.
                return 1;
            }
        }

        /// <inheritdoc cref="ISharcXIAlgorithm.SizeCirc32Mem" />
        public long SizeCirc32Mem
        {
            get
            {
                return 0;
            }
        }

        /// <inheritdoc cref="ISharcXIAlgorithm.SizeCirc48Mem" />
        public long SizeCirc48Mem
        {
            get
            {
                return 0;
            }
        }

        /// <inheritdoc cref="ISharcXIAlgorithm.SizeSIMDCirc32Mem" />
        public long SizeSIMDCirc32Mem
        {
            get
            {
                return 0;
            }
        }

        /// <inheritdoc cref="ISharcXIAlgorithm.SizeScratchMem" />
        public long SizeScratchMem
        {
            get
            {
                return 0;
            }
        }

        /// <inheritdoc cref="ISharcXIAlgorithm.SizeScratchExtPreMem" />
        public long SizeScratchExtPreMem
        {
            get
            {
                return 0;
            }
        }

        /// <inheritdoc cref="ISharcXIAlgorithm.SizeScratchMemPM" />
        public long SizeScratchMemPM
        {
            get
            {
                return 0;
            }
        }

        /// <inheritdoc cref="ISharcXIAlgorithm.SizeTableMem" />
        public long SizeTableMem
        {
            get
            {
                return 0;
            }
        }

        /// <inheritdoc cref="ISharcXIAlgorithm.SizeState32BMem" />
        public long SizeState32BMem
        {
            get
            {
                return 0;
            }
        }

        /// <inheritdoc cref="ISharcXIAlgorithm.SizeState32CMem" />
        public long SizeState32CMem
        {
            get
            {
                return 0;
            }
        }

        /// <inheritdoc cref="ISharcXIAlgorithm.SourceType" />
        public EAlgorithmSource SourceType
        {
            get
            {
                return EAlgorithmSource.InternalC;
            }
        }

        /// <inheritdoc cref="ISharcXIAlgorithm.Properties" />
        public System.Collections.Generic.ICollection<string> Properties
        {
            get
            {
                // Built new and empty on each read, so items a caller adds are not kept.
                return new System.Collections.ObjectModel.Collection<string>();
            }
        }

        /// <inheritdoc cref="ISharc46xAlgorithm.Code" />
        string ISharc46xAlgorithm.Code
        {
            get
            {
                return GetAssemblyCall(true, string.Empty);
            }
        }

        /// <inheritdoc />
        public override EProcessingType ProcessingType
        {
            get
            {
                // Block processing is reported for every instance, independent of pins.
                return EProcessingType.Block;
            }
        }

        /// <inheritdoc />
        public override string Name
        {
            get
            {
                return Resources.SharcXIRealTimeDisplay_Name;
            }
        }

        /// <inheritdoc />
        public override System.Version VersionNumber
        {
            get
            {
                return new System.Version(1, 0, 0, 0);
            }
        }

        #endregion

        /// <summary>
        /// Get the Assembly Call.
        /// </summary>
        private string GetAssemblyCall(bool forAACLibrary, string libraryName)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            // Every target pin in list order gets its own block; if no pin is a target, the result
            // is an empty string.
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget == true)
                {
                    // The declaration joins GLDECL, the Uid and the pin name; targets A and B give
                    // six lines, A's three followed by B's three.
                    sb.AppendLine(Resources.SharcXIRealTimeDisplay_Buffers_GLDECL + Uid + Resources.SharcXIRealTimeDisplay_Buffers_InLeftL + _pinDefinitions[i].Name + Resources.SharcXIRealTimeDisplay_Buffers_InRight);
                    // The CTRLRegsReserve and JumpInFT lines are identical in every block, so only
                    // the declaration line varies between pins.
                    sb.AppendLine(Resources.SharcXIRealTimeDisplay_Costants_CTRLRegsReserve);
                    sb.AppendLine(Resources.SharcXIRealTimeDisplay_Costants_JumpInFT);
                }
            }

            // Each appended piece ends with a newline, so a non-empty result ends in a line break.
            return sb.ToString();
        }
    }
}
