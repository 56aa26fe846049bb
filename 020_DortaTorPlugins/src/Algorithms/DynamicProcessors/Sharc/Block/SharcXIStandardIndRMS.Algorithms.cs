namespace DortaTor.Plugins.Algorithms.DynamicProcessors.Sharc.Block
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using DortaTor.TypeDefinitions;
    using DortaTor.TypeDefinitions.Data;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Package;
    using DortaTor.TypeDefinitions.Parameters;
    using DortaTor.TypeDefinitions.Plugins;
    using System.Globalization;

    /// <summary>
    /// Provides a factory for a IDP Rms metering block.
    /// </summary>
    public sealed class SharcXIStandardIndRMS : StandardIdpRMS, ISharcXIAlgorithm
    {
        /// <summary>
        /// List containing the coefficients received from the specific block
        /// </summary>
        // Created with the instance: the base constructor already runs Configure, which fills it.
        private readonly List<IParameter> _displayCoeffs = new List<IParameter>();
        /// <summary>
        /// Containing the value for scaling
        /// </summary>
        private readonly float[] _msFilterPower = new[] { -999f, -999f };
        /// <summary>
        /// Containing the value for scaling
        /// </summary>
        private readonly float[] _fsFilterPower = new[] { -999f, -999f };


        /// <summary>
        /// Containing the value for scaling
        /// </summary>
        private readonly float[] _msMultFactor = new float[] { -999f, -999f };

        /// <summary>
        /// Holds the value of the last received multiplying factor.
        /// </summary>
        private readonly float[] _msOutput = new float[] { -999f, -999f };



        /// <summary>
        /// Single throws unless exactly one "Number Of Points" property exists. If its value is not
        /// an ICollection&lt;double&gt;, the cast yields null and Count throws.
        /// </summary>
        private int _defaultNumOfDisplays => (_pluginProperties.Single(t => t.Name == "Number Of Points").Value as ICollection<double>).Count;

        #region ISharcXIAlgorithm Implementation

        /// <summary>
        /// Gets Size State32 memory size.
        /// </summary>
        public long SizeState32Mem
        {
            // Three single-precision pairs (msFiltPower, fsFiltPower, softStepSize) make 4 * 1 + 2
            // = 6 words.
            get
            {
                ////[ msFiltPower      // SP (2)
                ////  fsFiltPower      // SP (2)
                ////  softStepSize ]   // SP (2)
                return 4 * 1 + 2;
            }
        }

        /// <summary>
        /// Gets Size State48 memory size
        /// </summary>
        public long SizeState48Mem => 0;

        /// <summary>
        /// Gets Size Param memory size.
        /// </summary>
        public long SizeParamMem => OffsetTabValues + _defaultNumOfDisplays + 1;

        /// <summary>
        /// Gets Size Circ32
        /// </summary>
        public long SizeCirc32Mem => 0;

        /// <summary>
        /// Gets Size Circ48 memory size
        /// </summary>
        public long SizeCirc48Mem => 0;

        /// <summary>
        /// Gets State SIMD Circ32 memory size
        /// </summary>
        public long SizeSIMDCirc32Mem => 0;

        /// <summary>
        /// Gets Size Scratch memory size.
        /// </summary>
        public long SizeScratchMem => 0;

        /// <summary>
        /// Gets Size SratchExt memory size.
        /// </summary>
        public long SizeScratchExtPreMem => 0;

        /// <summary>
        /// Gets Size Scratch Prog memory size.
        /// </summary>
        public long SizeScratchMemPM => 0;

        /// <summary>
        /// Gets Size Table memory size. 
        /// </summary>
        public long SizeTableMem => 0;

        /// <summary>
        /// Gets Size State32B memory size
        /// </summary>
        public long SizeState32BMem => 0;

        /// <summary>
        /// Gets Size State32C memory size
        /// </summary>
        public long SizeState32CMem => 0;

        /// <summary>
        /// Gets the source type for this algorithm.
        /// </summary>
        public EAlgorithmSource SourceType => EAlgorithmSource.InternalC;

        /// <summary>
        ///   Gets the properties of the block DEFINED IN C primarily used for downloading algorithms.
        ///   Note: This property will mostly be used for custom algo blocks.
        /// </summary>
        public ICollection<string> Properties => new Collection<string>();

        /// <summary>
        /// Gets code that describes this instance for the SHARC Processor.
        /// Code is provided in base class to support code generation. This gets replaced by 
        /// generated code for the given target.
        /// </summary>
        string ISharcXIAlgorithm.Code => CodeGenerator(isDefineInCChecked: false, macroDefinition: "SIGMA_STANDARD_RMS_CODE_PARTS");

        /// <summary>
        /// Gets the C source required to build this plug in.
        /// </summary>
        public string CSource => string.Empty;

        #endregion

        #region IBasePlugin Implementation

        /// <summary>
        /// Gets the caption for this plugin.
        /// </summary>
        public override string Caption => "IndStdRMS";

        /// <summary>
        /// Gets the type of processing this plugin does.
        /// </summary>
        public override EProcessingType ProcessingType => EProcessingType.Block;

        /// <summary>
        /// Gets the plugin name.
        /// </summary>
        public override string Name => "Standard IndRMS";

        /// <summary>
        /// Gets the plugin version.
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);


        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Parameters are added only when no "Display" entry exists, so repeated Configure
            // calls do not duplicate them.
            if (!_abstractedParameters.Any(t => t.Name == "Display"))
            {
                // The user-facing "Display" value comes from the "Number Of Points" property; the
                // module-level copy below starts at 0 and is stored as an integer at
                // OffsetOneByNumPoints.
                _abstractedParameters.Add(new NumericParameter
                {
                    Name = "Display",
                    Value = Convert.ToDouble(_pluginProperties.FirstOrDefault(t => t.Name == "Number Of Points")?.Value, CultureInfo.CurrentCulture),
                    ModuleId = Uid
                });
                _moduleParameters.Add(new NumericParameter
                {
                    Name = "Display",
                    Value = 0,
                    Offset = OffsetOneByNumPoints,
                    ModuleId = Uid,
                    DataFormat = EDataFormat.Integer32
                });

                // The readback list is rebuilt to hold exactly one hidden coefficient, at
                // OffsetDisplayCoeffs, with a fixed value of 6.
                _displayCoeffs.Clear();
                _displayCoeffs.Add(new NumericParameter
                {
                    Name = "Number Of Points",
                    Value = 6,
                    Offset = OffsetDisplayCoeffs,
                    Mode = EPackageMode.MemWrite,
                    ModuleId = Uid,
                    DataFormat = EDataFormat.Integer32
                });
            }

            // The base class runs after the parameters above are in place, so it sees them on the
            // first call.
            base.Configure(sender, args);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Initializes a new instance of the <see cref="SharcXIStandardIndRMS"/>[DynamicProcessorsModule] class.
        /// </summary>
        public SharcXIStandardIndRMS()
        {
            // Any pins set up by the base class are dropped, so the block has exactly these four.
            _pinDefinitions.Clear();
            var pinArgs = new PinChangedEventArgs();
            // Input pins sit on the left edge (x = 0) and the others on the right edge (x = 1),
            // at one third and two thirds of the height.
            pinArgs.NewPins.Add(InsertPin("Power", isInput: true, position: new Position(0, 0.33), pinType: EPinType.Analog, dataType: EDataType.Control));
            pinArgs.NewPins.Add(InsertPin("VRMS RT", isInput: true, position: new Position(0, 0.66), pinType: EPinType.Analog, dataType: EDataType.Control));
            pinArgs.NewPins.Add(InsertPin("dBFS", isInput: false, position: new Position(1, 0.33), pinType: EPinType.Analog, dataType: EDataType.Control));
            pinArgs.NewPins.Add(InsertPin("dBFS RT", isInput: false, position: new Position(1, 0.66), pinType: EPinType.Analog, dataType: EDataType.Control));

            // Passing the new pins through the base Configure registers them.
            base.Configure(this, pinArgs);
        }

        /// <summary>
        /// Gets the float value out of the byte stream
        /// </summary>
        /// <param name="byteArr">Array recevied</param>
        /// <param name="startIdx">start Index provided for the array</param>
        /// <returns>Float value from the array</returns>
        public override float GetFloatValue(byte[] byteArr, int startIdx)
        {
            // Host byte order is used here, so callers must supply bytes already in that order.
            float x = BitConverter.ToSingle(byteArr, startIdx);
            return x;
        }

        /// <summary>
        /// Gets the <see cref="PluginPropertyChangedEventArgs"/> to update display.
        /// </summary>
        /// <param name="args">Args containing properties to update</param>
        /// <returns>Updated property changed event args containing updated properties for second algorithm display</returns>
        public override PluginPropertyChangedEventArgs GetUpdateDisplayArgs(PluginPropertyChangedEventArgs args)
        {
            var decFactor = 1;
            var property = args.UpdatedProperties.FirstOrDefault();
            ////Reversing the byte array to get values in right order
            Array.Reverse((byte[])property.Value, 8, 4);
            _msFilterPower[0] = GetFloatValue((byte[])property.Value, 8);
            Array.Reverse((byte[])property.Value, 4, 4);
            _fsFilterPower[0] = GetFloatValue((byte[])property.Value, 4);
            Array.Reverse((byte[])property.Value, 0, 4);
            _msMultFactor[0] = GetFloatValue((byte[])property.Value, 0);

            // Right-channel words sit at offsets 12, 16 and 20, in the same order as the left
            // channel's 0, 4 and 8.
            Array.Reverse((byte[])property.Value, 20, 4);
            _msFilterPower[1] = GetFloatValue((byte[])property.Value, 20);
            Array.Reverse((byte[])property.Value, 16, 4);
            _fsFilterPower[1] = GetFloatValue((byte[])property.Value, 16);
            Array.Reverse((byte[])property.Value, 12, 4);
            _msMultFactor[1] = GetFloatValue((byte[])property.Value, 12);

            var updatedArgs = new PluginPropertyChangedEventArgs();
            // decFactor is set to 1 just above, so this branch always runs.
            if (decFactor != 0)
            {
                for (var i = 0; i < 2; i++)
                {
                    // The fine part is scaled by 1e-7 and added to the main part, then multiplied
                    // by the squared gain compensation because this is a power value. For example,
                    // ms = 0.01, fs = 0 and gain 1 give 0.01, which is -20 dB.
                    var msPower = (_fsFilterPower[i] * 0.0000001 + _msFilterPower[i]) * GainCompensation * GainCompensation;
                    var dbMsPower = 10 * Math.Log10(msPower);
                    // Squaring the multiplying factor adds 20·log10(factor) to the power reading.
                    // For example, a factor of 0.5 gives 0.25, which shifts the reading by about
                    // -6.02 dB.
                    var pow = Math.Pow(_msMultFactor[i], 2);
                    var dbFsPower = 10 * Math.Log10(msPower * pow);
                    var dbFs = 20d * Math.Log10(_msMultFactor[i]);

                    // AwayFromZero rounding sends halves outward, so -20.5 becomes -21 instead of
                    // the banker's -20.
                    var i_dbMsPower = (int)Math.Round(dbMsPower, MidpointRounding.AwayFromZero);
                    var i_dbFsPower = (int)Math.Round(dbFsPower, MidpointRounding.AwayFromZero);
                    // The magnitude is rounded and then negated, so this reading is never above
                    // zero. Factors of 0.5 and 2 both yield -6.
                    var i_dbFs = -1 * (int)Math.Abs(Math.Round(dbFs, MidpointRounding.AwayFromZero));
                    var num = string.Empty;
                    // Left-channel property names carry no suffix; right-channel names get
                    // "Right_".
                    if (i == 1)
                    {
                        num = "Right_";
                    }

                    updatedArgs.UpdatedProperties.Add(new PluginProperty { Name = "AmpVRMS_" + num, Value = i_dbMsPower, OwnerUid = Uid });
                    updatedArgs.UpdatedProperties.Add(new PluginProperty { Name = "dBFS_" + num, Value = i_dbFsPower, OwnerUid = Uid });
                    updatedArgs.UpdatedProperties.Add(new PluginProperty { Name = "dBFS_" + num, Value = i_dbFs, OwnerUid = Uid });

                    // Every stored value goes back to the -999 placeholder once it has been
                    // converted, so the next readback starts from a known state.
                    _msFilterPower[i] = _fsFilterPower[i] = _msOutput[i] = _msMultFactor[i] = -999;
                }

                // Meter updates are flagged as not requiring undo.
                updatedArgs.IsUndoRequired = false;
            }

            return updatedArgs;
        }

        /// <summary>
        /// Method to return the list of readback parameters
        /// </summary>
        /// <returns>Returns the list containing the default coefficients</returns>
        public override IList<IParameter> GetReadBackParameters()
        {
            // Each readback coefficient is stamped with the current Uid before it is handed out.
            _displayCoeffs.ForEach(e => e.ModuleId = Uid);

            return _displayCoeffs;
        }
        /// <summary>
        /// Method to generate the code for this block
        /// </summary>
        /// <param name="isDefineInCChecked">Whether the define-in-C option is set</param>
        /// <param name="macroDefinition">Section of code which we need to associate with the variable name</param>
        /// <returns>Returns the generated code</returns>
        private string CodeGenerator(bool isDefineInCChecked, string macroDefinition)
        {
            var code = new System.Text.StringBuilder();
            code.AppendLine(".SECTION/pm seg_pmco;           ");
            // The Uid is written into the output so that each instance's code is distinct.
            code.AppendLine("" + Uid + "");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("" + macroDefinition + "");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("" + macroDefinition + "");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            // With BlockSize 64, this emits 15, which is one less than a quarter of the block.
            code.AppendLine("" + (BlockSize / 4 - 1).ToString(CultureInfo.InvariantCulture) + "" + Uid + "");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine(Uid + "");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            // The negated block size is emitted, for example -64 for a 64-sample block.
            code.AppendLine("" + (-1L * BlockSize).ToString(CultureInfo.InvariantCulture) + "" + macroDefinition + "");
            code.AppendLine("");
            code.AppendLine("");
            // This line is added only when the define-in-C option is set; the Code property always
            // passes false.
            if (isDefineInCChecked)
            {
                code.AppendLine("");
            }

            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            // This emits the negated count of log coefficients plus one; for 5 coefficients, that
            // is -6.
            code.AppendLine("" + (-1 * (logcoeffs.Length + 1)).ToString(CultureInfo.InvariantCulture) + "");
            code.AppendLine("" + (BlockSize / 4).ToString(CultureInfo.InvariantCulture) + "" + Uid + "");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            // The four lines are repeated five times, giving twenty emitted lines.
            for (var i = 0; i < 5; i++)
            {
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
                code.AppendLine("");
            }

            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine(Uid + "");
            code.AppendLine("");
            // This is the positive counterpart of the value emitted at the earlier step, for
            // example 6 for 5 coefficients.
            code.AppendLine("" + (logcoeffs.Length + 1).ToString(CultureInfo.InvariantCulture) + "" + macroDefinition + "");
            code.AppendLine("" + (-1L * BlockSize).ToString(CultureInfo.InvariantCulture) + "" + macroDefinition + "");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("" + macroDefinition + "");
            code.AppendLine("");
            // This emits half the block size, for example 32 for a 64-sample block.
            code.AppendLine("" + (BlockSize / 2).ToString(CultureInfo.InvariantCulture) + "" + Uid + "");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("" + macroDefinition + "");
            code.AppendLine("" + macroDefinition + "");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine(Uid + "");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("" + macroDefinition + "");
            code.AppendLine("" + macroDefinition + "");
            code.AppendLine(Uid + "");
            code.AppendLine("" + macroDefinition + "");
            code.AppendLine("");
            // This emits the negated number of source pins; with the pins set up in the
            // constructor, that is -2.
            code.AppendLine("" + (-1 * _pinDefinitions.Where(t => t.IsSource).ToList().Count).ToString(CultureInfo.InvariantCulture) + "" + macroDefinition + "");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("" + macroDefinition + "");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("" + macroDefinition + "");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("" + macroDefinition + "");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("" + macroDefinition + "");
            code.AppendLine("" + (BlockSize / 2).ToString(CultureInfo.InvariantCulture) + "" + Uid + "");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine(Uid + "");
            code.AppendLine("");
            // This emits the negated total pin count; with the pins set up in the constructor,
            // that is -4.
            code.AppendLine("" + (-1 * _pinDefinitions.Count).ToString(CultureInfo.InvariantCulture) + "" + macroDefinition + "");
            code.AppendLine("\t");
            code.AppendLine("#endif");
            return code.ToString();
        }
        #endregion
    }
}
