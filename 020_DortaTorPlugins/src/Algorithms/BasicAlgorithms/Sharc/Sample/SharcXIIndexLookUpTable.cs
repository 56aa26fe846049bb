/*
 * Emits generated code text for the index lookup table algorithm by joining resource strings with
 * the instance's Uid, pin names and TableLength; it does not process samples itself. Both explicit
 * Code getters go through GetAssemblyCall, which walks the inherited pin list and writes one fixed
 * block per target pin. The XI getter passes its call resource as libraryName, which ends up
 * inside the table length line, while the 46x getter passes an empty string. Of the memory Size
 * properties, only parameter memory is nonzero, and it tracks TableLength.
 */
namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Sample
{
    using DortaTor.TypeDefinitions.Plugins;
    using Resources = Properties.Resources;

    /// <summary>
    /// This algorithm takes an input sample and uses it as an index to a table of data.
    /// Output is taken directly from a position in the table.
    /// </summary>
    public sealed class SharcXIIndexLookUpTable : IndexLookUpTableAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region IAlgorithm Members

        /// <inheritdoc cref="ISharcXIAlgorithm.Code"/>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                // Because this is an explicit implementation, callers can reach it only through an
                // ISharcXIAlgorithm reference, not through a SharcXIIndexLookUpTable variable.
                return GetAssemblyCall(false, Resources.SharcXIIndexLookUpTable_Call);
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

        /// <inheritdoc cref="ISharcXIAlgorithm.SizeParamMem" />
        public long SizeParamMem
        {
            get
            {
                // One more than the table length, recomputed on each read: a table of 256 entries
                // reports 257, so changing TableLength changes the requested parameter memory at
                // the next read.
                return TableLength + 1;
            }
        }

        /// <inheritdoc cref="ISharcXIAlgorithm.SizeState32Mem" />
        public long SizeState32Mem
        {
            get
            {
                // This Size property and every one below it report zero, so parameter memory is
                // the only area this block asks for.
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
                // A new empty collection is built on every read, so anything a caller adds to it
                // is not kept by the instance.
                return new System.Collections.ObjectModel.Collection<string>();
            }
        }

        /// <inheritdoc cref="ISharc46xAlgorithm.Code" />
        string ISharc46xAlgorithm.Code
        {
            get
            {
                // With libraryName empty, the table length line written by GetAssemblyCall joins
                // TableLengthC directly onto TableLengthR.
                return GetAssemblyCall(true, string.Empty);
            }
        }

        /// <inheritdoc />
        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Block;
            }
        }

        /// <inheritdoc />
        public override string Name
        {
            get
            {
                return Resources.SharcXIIndexLookUpTable_Name;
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

            // Pins are visited in list order, and only those with IsTarget set produce text; if no
            // pin is a target, the method returns an empty string.
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget == true)
                {
                    // Each target pin gets its own eight-line block, which starts with a
                    // declaration made of GLDECL, the Uid and the pin name. Two target pins A and
                    // B give sixteen lines, and the two blocks differ only in A versus B.
                    sb.AppendLine(Resources.SharcXIIndexLookUpTable_Buffers_GLDECL + Uid + Resources.SharcXIIndexLookUpTable_Buffers_InLeftL + _pinDefinitions[i].Name + Resources.SharcXIIndexLookUpTable_Buffers_InLeftR);
                    sb.AppendLine(Resources.SharcXIIndexLookUpTable_Costants_ParamMem);
                    sb.AppendLine(Resources.SharcXIIndexLookUpTable_Costants_Table);
                    sb.AppendLine(Resources.SharcXIIndexLookUpTable_Used);
                    sb.AppendLine(Resources.SharcXIIndexLookUpTable_Costants_DataTable);
                    sb.AppendLine(Resources.SharcXIIndexLookUpTable_Bracket_Left);
                    // The table length is written in decimal using the current culture, between
                    // the L and C pieces, and libraryName sits between C and R. For TableLength 64
                    // on the XI path, the line is L, 64, C, the call resource, R.
                    sb.AppendLine(Resources.SharcXIIndexLookUpTable_Costants_TableLengthL + TableLength.ToString(System.Globalization.CultureInfo.CurrentCulture) + Resources.SharcXIIndexLookUpTable_Costants_TableLengthC + libraryName + Resources.SharcXIIndexLookUpTable_Costants_TableLengthR);

                    // The RightJump line closes every block, so it always follows that pin's table
                    // length line.
                    sb.AppendLine(Resources.SharcXIIndexLookUpTable_RightJump);
                }
            }

            // AppendLine puts a newline after every piece, including the last, so a non-empty
            // result ends with a line break.
            return sb.ToString();
        }
    }
}
