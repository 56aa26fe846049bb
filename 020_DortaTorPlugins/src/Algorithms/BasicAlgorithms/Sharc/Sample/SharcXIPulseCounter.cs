/*
 * Emits generated code text for the pulse counter algorithm by joining resource strings with the
 * instance's Uid and pin names. Both explicit Code getters delegate to GetAssemblyCall. That
 * method gives the first target pin a lone GLDECL declaration; for each later target pin, it takes
 * that pin and the one after it as a pair and then writes the constant block. Every memory Size
 * property reports zero.
 */
namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Sample
{
    using DortaTor.TypeDefinitions.Plugins;
    using Resources = Properties.Resources;

    /// <summary>
    /// This algorithm takes an input sample and compares it to a data value. If the input value is greater than the
    /// data value, the output value gets incremented by one.
    /// </summary>
    public sealed class SharcXIPulseCounter : PulseCounterAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region IAlgorithm Members

        /// <inheritdoc cref="ISharcXIAlgorithm.Code" />
        string ISharcXIAlgorithm.Code
        {
            get
            {
                // Explicit implementation, reachable only through an ISharcXIAlgorithm reference;
                // the 46x getter below calls the same builder with an empty library name.
                return GetAssemblyCall(false, Resources.SharcXIPulseCounter_Call);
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
                // This and every other Size property report zero, so the class requests no memory
                // of any kind.
                return 0;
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
                // A new empty collection is returned on each read; nothing added to it is kept.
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
                return EProcessingType.Block;
            }
        }

        /// <inheritdoc />
        public override string Name
        {
            get
            {
                return Resources.SharcXIPulseCounter_Name;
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

            // Set to false at the first target pin and never reset, so at most one pin gets the
            // GLDECL declaration.
            bool isFirstInput = true;

            // Pins are scanned in list order, but i is also advanced inside the body, so one pass
            // of the loop can use two pins.
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget == true)
                {
                    if (isFirstInput == true)
                    {
                        // The first target pin produces only this declaration line.
                        sb.AppendLine(Resources.SharcXIPulseCounter_Buffers_GLDECL + Uid + Resources.SharcXIPulseCounter_Buffers_InLeftL + _pinDefinitions[i].Name + Resources.SharcXIPulseCounter_Buffers_InRight);
                        isFirstInput = false;
                    }
                    else
                    {
                        // The postfix i++ names the current pin in the PCDECL line and then moves
                        // i on, so the UGDECL line names the next pin whether or not it is a
                        // target. The loop's own increment then steps past that pin. With targets
                        // A, B and C, A gets GLDECL, B gets PCDECL, C gets UGDECL, and the loop
                        // ends. Each later target pin therefore needs another pin after it in the
                        // list for the next line's index to be in range.
                        sb.AppendLine(Resources.SharcXIPulseCounter_Buffers_PCDECL + Uid + Resources.SharcXIPulseCounter_Buffers_InLeftL + _pinDefinitions[i++].Name + Resources.SharcXIPulseCounter_Buffers_InRight);
                        sb.AppendLine(Resources.SharcXIPulseCounter_Buffers_UGDECL + Uid + Resources.SharcXIPulseCounter_Buffers_InLeftL + _pinDefinitions[i].Name + Resources.SharcXIPulseCounter_Buffers_InRight);
                        // Eight constant lines follow each PCDECL and UGDECL pair, and they do not
                        // change with pin names or Uid.
                        sb.AppendLine(Resources.SharcXIPulseCounter_Costants_ExtraCor);
                        sb.AppendLine(Resources.SharcXIPulseCounter_Costants_ClearFlags);
                        sb.AppendLine(Resources.SharcXIPulseCounter_Costants_SetPulseCounter);
                        sb.AppendLine(Resources.SharcXIPulseCounter_Costants_PulseCounter);
                        sb.AppendLine(Resources.SharcXIPulseCounter_Costants_Value48InfByFour);
                        sb.AppendLine(Resources.SharcXIPulseCounter_Costants_CompInputLH);
                        sb.AppendLine(Resources.SharcXIPulseCounter_Costants_CompInputAC);
                        sb.AppendLine(Resources.SharcXIPulseCounter_Costants_CompInputXorCounter);
                    }
                }
            }

            // Returns an empty string when no pin is a target.
            return sb.ToString();
        }
    }
}
