/*
 * Builds the assembly text for a log2 block on two target families and registers a five-value
 * numeric array as this plugin's only module parameter. The constructor clears the abstracted
 * parameters and adds the array under the name "@dat", and Configure then stamps every module
 * parameter with the plugin's Uid. Both explicit Code properties call processingSource, which
 * emits the same instruction sequence. The two targets differ only in the label prefix used in
 * call lines and in two extra nop lines for the 46x variant. The output embeds Uid and BlockSize,
 * so it reflects their values at the moment Code is read.
 */
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Text;
namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sharc.Block
{ 
    public sealed class SharcXILog2 : Log2Algorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// These five values become the parameter's Values, and their count appears in the
        /// generated code as the l0 operands -5 and 5; SizeParamMem reports the same count of 5.
        /// </summary>
        private double[] table = { 0.2, 0.25, 0.3333333333333333, 0.5, 1.0 };
        public SharcXILog2() : base()
        {
            // After this, _abstractedParameters stays empty and _moduleParameters gains only the
            // array entry below.
            _abstractedParameters.Clear();
            // Length 5 matches table.Length; the table array itself is assigned as Values.
            _moduleParameters.Add(new NumericArrayParameter()
            {
                Address = 0,
                Length = 5,
                Name = @"@dat",
                Offset = 0,
                Values = table
            });
        }

        string ISharcXIAlgorithm.Code
        {
            get
            {
                // The XI target prefixes called labels with "_", producing "call _init_log2;" and
                // "call _log2;", with no extra nop lines.
                return processingSource(false, "_");
            }
        }
        public string CSource { get { return string.Empty; } }
        public long SizeState32Mem { get { return 0; } }
        public long SizeState48Mem { get { return 0; } }
        public long SizeParamMem { get { return 5; } }
        public long SizeCirc32Mem { get { return 0; } }
        public long SizeCirc48Mem { get { return 0; } }
        public long SizeSIMDCirc32Mem { get { return 0; } }
        public long SizeScratchMem { get { return 0; } }
        public long SizeScratchExtPreMem { get { return 0; } }
        public long SizeScratchMemPM { get { return 0; } }
        public long SizeTableMem { get { return 0; } }
        public long SizeState32BMem { get { return 0; } }
        public long SizeState32CMem { get { return 0; } }
        public EAlgorithmSource SourceType { get { return EAlgorithmSource.InternalC; } }
        public ICollection<string> Properties { get { return new Collection<string>(); } }
        string ISharc46xAlgorithm.Code
        {
            get
            {
                // The 46x target uses unprefixed calls such as "call log2;" and adds one extra nop
                // after each of the two nop lines.
                return processingSource(true, string.Empty);
            }
        }
        public override EProcessingType ProcessingType { get { return EProcessingType.Sample; } }
        public override string Name { get { return "Log2"; } }
        public override Version VersionNumber { get { return new Version(1, 0, 0, 0); } }
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // Runs after base.Configure so each module parameter carries the current Uid.
            foreach(IParameter p in _moduleParameters) { p.ModuleId = Uid; }
        }
        /// <summary>
        /// prefix1 is inserted only in call lines; label definitions such as "init_log2:" are
        /// emitted without it.
        /// </summary>
        private string processingSource(bool is46x, string prefix1)
        {
            StringBuilder r = new StringBuilder();
            r.AppendLine("{");
            r.AppendLine("m4 = 112;");
            r.AppendLine("call " + prefix1 + "init_log2;");
            r.AppendLine("m6 = 0;");
            r.AppendLine("m4=112;");
            r.AppendLine("call " + prefix1 + "log2;");
            r.AppendLine("}");
            r.AppendLine("nop;");
            if (is46x)
            {
                r.AppendLine("nop;");
            }
            r.AppendLine("{");
            r.AppendLine("m4 = 142;");
            r.AppendLine("m6 = 90;");
            r.AppendLine("m4 = 142;");
            r.AppendLine("};");
            r.AppendLine("{");
            // Half of BlockSize is joined to a Uid-specific label. For example, BlockSize 64 and
            // Uid "u1" emit "l10 = DM(32 + base_a_u1);".
            r.AppendLine("l10 = DM(" + (BlockSize / 2).ToString(CultureInfo.CurrentCulture) + " + base_a_" + Uid + ");");
            r.AppendLine("l4=16;");
            r.AppendLine("DO logloop UNTIL ce;");
            r.AppendLine("l8 = PM(l10, 1);");
            r.AppendLine("l2 = PM(m16, 1);");
            r.AppendLine("l23 = PM(l15, 1);");
            r.AppendLine("l2 = PM(l15, 1);");
            r.AppendLine("l15 = PM(m16, 1);");
            r.AppendLine("l2 = PM(l15, 1);");
            r.AppendLine("l15 = PM(m16, 1);");
            r.AppendLine("l2 = PM(l15, 1);");
            r.AppendLine("l15 = PM(m16, 1);");
            r.AppendLine("l2 = PM(l15, 1);");
            r.AppendLine("l15 = PM(m16, 1);");
            r.AppendLine("l2 = PM(l15, 1);");
            r.AppendLine("logloop:");
            r.AppendLine("DM(0x3FEB) = F0;");
            r.AppendLine(@"}");
            r.AppendLine("init_log2:");
            r.AppendLine("m14 = 0x0020;");
            // Emits the negated table length, so with five entries this line reads "l0 = -5; call
            // _log2;" for XI.
            r.AppendLine("l0 = " + (-table.Length).ToString(CultureInfo.InvariantCulture) + "; call " + prefix1 + "log2;");
            // Including Uid keeps this end label distinct for each plugin instance in the combined
            // output.
            r.AppendLine(Uid + ".end:      nop;");
            r.AppendLine("m13 = 0x0000;");
            r.AppendLine("nop;");
            if (is46x)
            {
                r.AppendLine("nop;");
            }
            // Emits the positive counterpart, for example "l0 = 5; call log2;" on the 46x target.
            r.AppendLine("l0 = " + table.Length.ToString(CultureInfo.CurrentCulture) + "; call " + prefix1 + "log2;");
            return r.ToString();
        }
    }
}
