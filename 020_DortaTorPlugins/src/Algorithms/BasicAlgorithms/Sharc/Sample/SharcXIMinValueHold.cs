/*
 * Emits generated code text for the minimum value hold algorithm from resource strings, the
 * instance's Uid and pin names; it does not compute minima itself. The constructor passes a lane
 * count property of 1 to Configure, so that setting goes in before any member can be read. Both
 * explicit Code getters call GetAssemblyCall, which writes only a declaration for the first target
 * pin and a declaration plus a block of constants for each later target pin. Two words of state32
 * memory is the only memory the class requests.
 */
namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Sample
{
    using DortaTor.TypeDefinitions.Plugins;
    using Resources = Properties.Resources;

    /// <summary>
    /// This algorithm takes an input sample and continues to hold the output as the minimum value received since initialization (inclusive).
    /// </summary>
    public sealed class SharcXIMinValueHold : MinValueHoldAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <inheritdoc />
        public SharcXIMinValueHold()
        {
            // Builds an event holding one property, named by the lane count resource, with value 1
            // and usage None. Handing it to Configure with this instance as sender runs that step
            // during construction.
            TypeDefinitions.Events.PluginPropertyChangedEventArgs e = new TypeDefinitions.Events.PluginPropertyChangedEventArgs();
            e.NewProperties.Add(new TypeDefinitions.Plugins.PluginProperty { Name = Resources.SharcXIMinValueHold_LaneCountProperty, Value = 1, PropertyUsage = TypeDefinitions.Plugins.EPropertyUsage.None});
            Configure(this, e);
        }

        #region IAlgorithm Members

        /// <inheritdoc cref="ISharcXIAlgorithm.Code" />
        string ISharcXIAlgorithm.Code
        {
            get
            {
                // Being an explicit implementation, this getter is reached only through an
                // ISharcXIAlgorithm reference; the 46x getter below uses the same builder with an
                // empty library name.
                return GetAssemblyCall(false, Resources.SharcXIMinValueHold_Call);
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
                // A fixed two words of state32 memory, whatever the pin count; all other Size
                // properties in this class are zero.
                return 2;
            }
        }

        /// <inheritdoc cref="ISharcXIAlgorithm.SizeParamMem" />
        public long SizeParamMem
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
                // Each read returns a new empty collection, so nothing a caller adds is kept.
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
                // Block processing is reported for every instance, whatever the pins or lane
                // count.
                return EProcessingType.Block;
            }
        }

        /// <inheritdoc />
        public override string Name
        {
            get
            {
                return Resources.SharcXIMinValueHold_Name;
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

            // Cleared at the first target pin and not set again within the call, so no more than
            // one pin gets the GLDECL declaration.
            bool isFirstInput = true;

            // Because pins are scanned in list order, the position of the targets in
            // _pinDefinitions decides which one is treated as first.
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget == true)
                {
                    if (isFirstInput == true)
                    {
                        // The first target pin produces this one line and none of the constants.
                        sb.AppendLine(Resources.SharcXIMinValueHold_Buffers_GLDECL + Uid + Resources.SharcXIMinValueHold_Buffers_InLeftL + _pinDefinitions[i].Name + Resources.SharcXIMinValueHold_Buffers_InRight);
                        isFirstInput = false;
                    }
                    else
                    {
                        // Each later target pin uses the UGDECL prefix followed by ten constant
                        // lines. For targets A, B and C, that is one line for A and eleven each
                        // for B and C, 23 in total; with a single target pin, only one line is
                        // written.
                        sb.AppendLine(Resources.SharcXIMinValueHold_Buffers_UGDECL + Uid + Resources.SharcXIMinValueHold_Buffers_InLeftL + _pinDefinitions[i].Name + Resources.SharcXIMinValueHold_Buffers_InRight);
                        // These ten constants come out in the same fixed order for every later
                        // target pin, independent of pin name and Uid.
                        sb.AppendLine(Resources.SharcXIMinValueHold_Costants_MinValL);
                        sb.AppendLine(Resources.SharcXIMinValueHold_Costants_ValueMinHold);
                        sb.AppendLine(Resources.SharcXIMinValueHold_Costants_ExtraCor);
                        sb.AppendLine(Resources.SharcXIMinValueHold_Costants_MinVal);
                        sb.AppendLine(Resources.SharcXIMinValueHold_Costants_Val48MinHold);
                        sb.AppendLine(Resources.SharcXIMinValueHold_Costants_Extra48Cor);
                        sb.AppendLine(Resources.SharcXIMinValueHold_Costants_Min48Val);
                        sb.AppendLine(Resources.SharcXIMinValueHold_Costants_MinValR);
                        sb.AppendLine(Resources.SharcXIMinValueHold_Costants_ValueMinHoldR);
                        sb.AppendLine(Resources.SharcXIMinValueHold_Costants_Min48ValR);
                    }
                }
            }

            // Returns an empty string when no pin is a target.
            return sb.ToString();
        }
    }
}
