namespace DortaTor.Plugins.Algorithms.Gain.Sharc.Sample
{
    using System.Linq;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System;
    using System.Text;
    using System.Globalization;
    using DortaTor.TypeDefinitions.Plugins;
    using DortaTor.TypeDefinitions.Properties;
    using DortaTor.TypeDefinitions.Events;


    /// <summary>
    /// Plugin to change volume for a single input.
    /// </summary>
    public sealed class SharcSingleSlewExtVol : SingleSlewExtVol, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// Initializes a new instance of the SharcSingleSlewExtVol class.
        /// </summary>
        public SharcSingleSlewExtVol()
        {
            // Adds a label property at construction, so every instance starts with the "Algorithm
            // Identifier" label.
            var newProp = new PluginPropertyChangedEventArgs();
            // OwnerUid ties the property to this instance, and ToPlugin sets the direction in
            // which updates flow.
            newProp.NewProperties.Add(new PluginProperty() { Name = DefinitionsHelper.LabelString, Value = "Algorithm Identifier", OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting, ItemSource = new List<object> { "Algorithm Identifier" }, Description = DefinitionsHelper.LabelString });
            // Applies the new property through the same Configure path used for property changes,
            // with this instance as the sender.
            this.Configure(this, newProp);
        }

        /// <summary>
        /// Gets the Description for the Config file to use in Splash Dialog.
        /// </summary>
        public override string Name
        {
            get { return "SHARC Single Slew Ext Vol"; }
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
            // Same lookup rules as elsewhere: it throws on a missing, duplicated or non-numeric
            // "Nr Of Channels", and the name match ignores case.
            return Convert.ToInt32(this.PluginProperties.ToList().Single(x => x.Name.Equals("Nr Of Channels", StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
        }

        #region ISharcXIAlgorithm Implementation.

        /// <summary>
        /// Gets the memory required in the State32 Section if present.
        /// </summary>
        public long SizeState32Mem { get { return 1; } }

        /// <summary>
        /// Gets the memory required in the State48 Section if present.
        /// </summary>
        public long SizeState48Mem { get { return 0; } }

        /// <summary>
        /// Gets the memory required in the Params Section if present.
        /// </summary>
        public long SizeParamMem { get { return 1; } }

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
                // The XI variant leaves $(Common.RELEASE) as a literal token in the output.
                return CodeBuilder(false, "$(" + "Common.RELEASE" + ")");
            }
        }

        /// <summary>
        /// Gets the CSource.
        /// </summary>
        public string CSource
        {
            // No C source is produced, in line with SourceType Adi and an empty file list.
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
                // The 46x variant passes an empty release string. This builder never uses the
                // release string or is46x.
                return CodeBuilder(true, string.Empty);
            }
        }

        #endregion ISharc46xAlgorithm Implementation.

        private string CodeBuilder(bool is46x, string releaseString)
        {
            var sb = new StringBuilder();
            var nrOfChannels = this.GetNrOfChannels();
            // Lets only the first target pin open the outer block, so its idxPtr declaration
            // appears once.
            var isFirstTarget = true;
            // With one channel, each target pin gets its own complete block, including the closing
            // brace.
            if (nrOfChannels == 1)
            {
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    // Message pins are tested first, so a pin that is both a Message and a target
                    // produces a DATA_IN_FLOAT32 line, never a GAINMIX line.
                    if (_pinDefinitions[i].DataType == EDataType.Control)
                    {
                        // The input variable is the Uid and pin name prefixed with dbGain_.
                        sb.AppendLine("DATA_IN_FLOAT32(dbGain_" + this.Uid + "_" + _pinDefinitions[i].Name + "); ");
                    }
                    else if (_pinDefinitions[i].IsTarget)
                    {
                        sb.AppendLine("GAINMIX(" + this.Uid + "_" + _pinDefinitions[i].Name + "); ");
                        sb.AppendLine("{");
                        sb.AppendLine("  int idxPtr;");
                        sb.AppendLine("  // if( init == FALSE) {");
                        sb.AppendLine("  //   init = TRUE;");
                        sb.AppendLine("  // }");
                        sb.AppendLine("}");
                    }
                }
            }
            else
            {
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].DataType == EDataType.Control)
                    {
                        sb.AppendLine("DATA_IN_FLOAT32(dbGain_" + this.Uid + "_" + _pinDefinitions[i].Name + "); ");
                    }
                    else if (_pinDefinitions[i].IsTarget)
                    {
                        sb.AppendLine("GAINMIX(" + this.Uid + "_" + _pinDefinitions[i].Name + "); ");
                        // The first target opens the block and declares idxPtr. Later targets only
                        // add a nested "  {".
                        if (isFirstTarget)
                        {
                            sb.AppendLine("{");
                            sb.AppendLine("  int idxPtr;");
                            sb.AppendLine("  // if( init == FALSE) {");
                            sb.AppendLine("  //   init = TRUE;");
                            sb.AppendLine("  // }");
                            isFirstTarget = false;
                        }
                        else
                        {
                            sb.AppendLine("  {");
                        }
                    }
                }

                // After the loop, each nested block is closed, then the outer block if a target
                // pin opened it.
                var targetCount = _pinDefinitions.Count(p => p.DataType != EDataType.Control && p.IsTarget);
                for (int j = 1; j < targetCount; j++)
                {
                    sb.AppendLine("  }");
                }

                if (targetCount > 0)
                {
                    sb.AppendLine("}");
                }
            }

            return sb.ToString();
        }
    }
}

namespace DortaTor.Plugins.Algorithms.Gain.Sharc.Sample
{
    /// <summary>Property names of the SHARC gain algorithms: a name is its member's name.</summary>
    internal static class DefinitionsHelper
    {
        internal const string LabelString = "LabelString";
    }
}
