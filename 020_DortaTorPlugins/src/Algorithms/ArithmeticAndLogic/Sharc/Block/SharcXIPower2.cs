namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sharc.Block
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Text;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Parameters;
    using DortaTor.TypeDefinitions.Plugins;

    /// <summary>
    /// SharcXI Power2 Block algorithm
    /// </summary>
    public sealed class SharcXIPower2 : Power2Algorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        private double[] _coef;

        /// <summary>
        /// Initializes a new instance of the <see cref="SharcXIPower2"/> class.
        /// </summary>
        public SharcXIPower2()
        {
            // Seven coefficients, with values 1/7!, 1/6!, and so on down to 1/2!, then 1/1 and 1.
            // They are the reciprocal factorials used by a power series, highest order first.
            // Their order has to match the order in which the generated code reads them from the
            // table.
            this._coef = new double[] { 0.0001984126984126984, 0.001388888888888889, 0.008333333333333333, 0.041666666666666664, 0.16666666666666666, 0.5, 1 };

            // Initialize with only the parameters which are needed by Programming model
            this._abstractedParameters.Clear();
            // The length here, SizeParamMem and _coef must all agree on 7 entries. Values points
            // at the same array as _coef, so the parameter and the code generator see one table.
            this._moduleParameters.Add(new NumericArrayParameter()
            {
                Address = 0x00,
                Length = 7,
                Name = "Power2_SX_Table",
                Offset = 0x00,
                Values = this._coef,
            });


        }

        /// <summary>
        /// Gets code for sigmastudio like Property_Code definitions
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                // The SharcXI variant passes "SI" as the suffix and hardware=false, so it gets no
                // extra NOP padding.
                return this.SigmastudioCode(false, "SI");
            }
        }

        /// <summary>
        /// Gets the CSource
        /// </summary>
        public string CSource => string.Empty;

        /// <summary>
        /// Gets the size of 32bit State memory
        /// </summary>
        public long SizeState32Mem => 0;

        /// <summary>
        /// Gets the size of 48bit State memory
        /// </summary>
        public long SizeState48Mem => 0;

        /// <summary>
        /// Gets the size of the Param memory
        /// </summary>
        public long SizeParamMem => 7;

        /// <summary>
        /// Gets the size of the 32bit Circbuffer memory
        /// </summary>
        public long SizeCirc32Mem => 0;

        /// <summary>
        /// Gets the size of the 48bit Circbuffer memory
        /// </summary>
        public long SizeCirc48Mem => 0;

        /// <summary>
        /// Gets the size of the SIMD Circbuffer memory
        /// </summary>
        public long SizeSIMDCirc32Mem => 0;

        /// <summary>
        /// Gets the size of the scratch memory
        /// </summary>
        public long SizeScratchMem => 0;

        /// <summary>
        /// Gets the size of the external preload memory
        /// </summary>
        public long SizeScratchExtPreMem => 0;

        /// <summary>
        /// Gets the size of the scratch PM memory
        /// </summary>
        public long SizeScratchMemPM => 0;

        /// <summary>
        /// Gets the size of the table memory
        /// </summary>
        public long SizeTableMem => 0;

        /// <summary>
        /// Gets the size of 32BHi State memory
        /// </summary>
        public long SizeState32BMem => 0;

        /// <summary>
        /// Gets the size of 32CLO State memory
        /// </summary>
        public long SizeState32CMem => 0;

        /// <summary>
        /// Gets the source type for the plugin
        /// </summary>
        public EAlgorithmSource SourceType => EAlgorithmSource.InternalC;

        /// <summary>
        /// Gets the additional properties for processing the algorithm core
        /// </summary>
        public ICollection<string> Properties => new Collection<string>();

        /// <summary>
        /// Gets code for sigmastudio like Property_Code definitions
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                // The 46x variant passes an empty suffix and hardware=true. That adds one NOP at
                // each of the four padding points, giving longer pipeline stalls than the SharcXI
                // output.
                return this.SigmastudioCode(true, string.Empty);
            }
        }

        /// <summary>
        /// Gets a value indicating the type of the processing algorithm
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        /// <summary>
        /// Gets a value indicating the name of the plugin
        /// </summary>
        public override string Name
        {
            get
            {
                return "SI Power2";
            }
        }

        /// <summary>
        /// Gets the version number of the plugin
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Configure the algorithm before preparing the graph for processing
        /// </summary>
        /// <param name="sender">The object which triggers this method</param>
        /// <param name="args">The event argument containing the message</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Runs after base.Configure so every module parameter is stamped with this block's
            // Uid. The generated code also uses Uid for its loop label, which keeps labels unique
            // per block instance.
            foreach (var param in this._moduleParameters)
            {
                param.ModuleId = this.Uid;
            }
        }

        /// <summary>
        /// Gets the code for program
        /// </summary>
        /// <param name="hardware"><b>True</b>If hardware specific code, otherwise <b>False</b></param>
        /// <param name="suffix">The variable suffix</param>
        /// <returns>SigmastudioCode</returns>
        private string SigmastudioCode(bool hardware, string suffix)
        {
            // Emits the assembly text line by line, so statement order in this method is the order
            // of the generated instructions.
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("{");
            sb.AppendLine("MODIFY(I4,M5);");
            sb.AppendLine("DM(I4,M13) = " + suffix + ";");
            sb.AppendLine("R0=R0-1;");
            sb.AppendLine("R0 = DM(I4,M13);");
            // The suffix is spliced directly into the emitted assembly text. With the empty suffix
            // used by the 46x variant, the assignment is left with nothing on its right-hand side.
            sb.AppendLine("R0=@Power2_SX_Table;DM(I4,M13) = " + suffix + ";");
            sb.AppendLine("PX2 = DM(I4,M14);");
            sb.AppendLine("DM(I4,M15) = PX2;");
            // The loop label gets the suffix appended, so the two variants emit differently named
            // loops.
            sb.AppendLine("LCNTR = @Power2_SX_Table-2, DO Power2Loop" + suffix + " UNTIL LCE;");
            sb.AppendLine("DM(I4,M14) = R0;");
            sb.AppendLine("NOP;");

            // If hardware specific code
            if (hardware)
            {
                sb.AppendLine("NOP;");
            }

            sb.AppendLine("DM(I4,M14) = PX2;");
            sb.AppendLine("NOP;");

            // If hardware specific code
            if (hardware)
            {
                sb.AppendLine("NOP;");
            }

            sb.AppendLine("DM(I4,M15) = R15;");
            sb.AppendLine("M13=255;MODIFY(I4,M13);");
            sb.AppendLine("M14=1;M15=1;");
            sb.AppendLine("CNTR=2;");
            sb.AppendLine("F4=DM(0,I1);");
            sb.AppendLine("F4=Abs F4;");
            // Loop count is BlockSize / 2 with unsigned integer division, so an odd block size
            // drops its last sample. For example, a BlockSize of 64 gives 32 iterations and a
            // BlockSize of 65 also gives 32.
            sb.AppendLine("LCNTR = " + (this.BlockSize / 2u).ToString(CultureInfo.CurrentCulture) + ", DO " + this.Uid + "_Process UNTIL LCE;");
            sb.AppendLine("F4=Min F4,F9;");
            sb.AppendLine("L4=dift(F4),F2=Abs F3;");
            sb.AppendLine("F2=PM(100+F12,M8);");
            sb.AppendLine("R8=0x7FFF;");
            sb.AppendLine("R9=0xFFFF0000;");
            sb.AppendLine("R8=0x7FFF;");
            sb.AppendLine("R8=DM(I4,M14),F3=PM(I4,M12),F0=F0+F0,F4=FLOAT R8;");
            sb.AppendLine("PX1=DM(I4,M13);");
            sb.AppendLine("F8=MIN F4,F0;");
            sb.AppendLine("PX1=DM(I4,M13);");
            sb.AppendLine("F8=MIN F4,F0;");
            sb.AppendLine("PX1=DM(I4,M13);");
            sb.AppendLine("F8=MIN F4,F0;");
            sb.AppendLine("PX1=DM(I4,M13);");
            sb.AppendLine("F8=MIN F4,F0;");
            sb.AppendLine("PX1=DM(I4,M13);");
            sb.AppendLine("F8=MIN F4,F0;");
            sb.AppendLine("PX1=DM(I4,M13);");
            sb.AppendLine("F8=MIN F4,F0;");
            sb.AppendLine("PX1=DM(I4,M13);");
            sb.AppendLine("F7=Float SE By F0;");
            sb.AppendLine("F1=0.7071067811865476;");
            sb.AppendLine("F7=F15*F7,ENA SB;");
            sb.AppendLine("M14=1;M15=1;");
            sb.AppendLine("CNTR=2;");
            sb.AppendLine("F5 = F4 * F2;");
            // Steps I4 back by the coefficient count, -7 here, and line 276 steps it forward by 7
            // again. The two offsets must stay equal and opposite, or I4 drifts by the difference
            // on every pass.
            sb.AppendLine("MODIFY(I4," + (-this._coef.Length).ToString(CultureInfo.InvariantCulture) + ")" + suffix + ";");
            // The loop label is emitted only here, after the setup statements. The LCNTR ... UNTIL
            // LCE loop started at line 229 ends at this label.
            sb.AppendLine(this.Uid + "_Process:");
            sb.AppendLine("F5 = F5 * F7;");
            sb.AppendLine("NOP;");

            // If hardware specific code
            if (hardware)
            {
                sb.AppendLine("NOP;");
            }

            sb.AppendLine("F5=RNDPM F5;");
            sb.AppendLine("NOP;");

            // If hardware specific code
            if (hardware)
            {
                sb.AppendLine("NOP;");
            }

            // Built from _coef.Length, so this offset follows the table automatically.
            // SizeParamMem and the parameter Length are fixed at 7 and do not.
            sb.AppendLine("MODIFY(I4," + this._coef.Length.ToString(CultureInfo.CurrentCulture) + ")" + suffix + ";");
            return sb.ToString();
        }
    }
}
