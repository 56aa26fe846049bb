using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Text;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Block
{
    /// <summary>
    /// This plugin implements a basic block minimum value hold algorithm for
    /// SHARCXI.
    /// </summary>
    public sealed class SharcXIMinValueHold : MinValueHoldAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        //Initial value of the repcount parameter
        private uint _uidRepCount;

        ///<summary>
        /// Constructs a SharcXIMinValueHold plugin
        ///</summary>
        public SharcXIMinValueHold()
        {
            // Starts at 1, the lowest value the RepCount list offers; the same value is published
            // as the property's initial Value below.
            _uidRepCount = 1;

            var properties = new PluginPropertyChangedEventArgs();

            // The item source holds the values 1 to 20, so the user picks the rep count from that
            // range.
            properties.NewProperties.Add(new PluginProperty
            {
                Name = "RepCount",
                Value = _uidRepCount,
                PropertyUsage = EPropertyUsage.Tune,
                Description = "Number of Reps",
                ItemSource = GenerateUIntCollection(1, 20)
            });

            // Registers the RepCount parameter with the base class; without this call the property
            // never reaches the design tool.
            Configure(this, properties);
        }

        /// <summary>
        /// Gets the source text (sharc XI algorithms only).
        /// </summary>
        /// <value>A string containing the file text.</value>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                // The SHARC XI listing passes a marker as the pin size text, so it appears in
                // every "START/END" comment and at the end of the modify and counter lines.
                return Generate(false, "// SHARC XI");
            }
        }

        /// <summary>
        /// Gets the c source text for 21xx algorithms
        /// </summary>
        public string CSource => ArrayListToString(Parameters);

        /// <summary>
        /// Get memory requirements for 32-bit data memory.
        /// </summary>
        public long SizeState32Mem => RepCount + 1;

        /// <summary>
        /// Get memory requirements for parameters.
        /// </summary>
        public long SizeParamMem => 0;

        /// <summary>
        /// Get memory requirements for 48-bit data memory.
        /// </summary>
        public long SizeState48Mem => 0;

        /// <summary>
        /// Get memory requirements for 32-bit circular data memory.
        /// </summary>
        public long SizeCirc32Mem => 0;

        /// <summary>
        /// Get memory requirements for 48-bit circular data memory.
        /// </summary>
        public long SizeCirc48Mem => 0;

        /// <summary>
        /// Get memory requirements for 32-bit SIMD circular data memory.
        /// </summary>
        public long SizeSIMDCirc32Mem => 0;

        /// <summary>
        /// Get memory requirements for scratch data memory.
        /// </summary>
        public long SizeScratchMem => 0;

        /// <summary>
        /// Get memory requirements for external memory scratch area.
        /// </summary>
        public long SizeScratchExtPreMem => 0;

        /// <summary>
        /// Get memory requirements for 48-bit scratch program memory.
        /// </summary>
        public long SizeScratchMemPM => 0;

        /// <summary>
        /// Get memory requirements for table memory.
        /// </summary>
        public long SizeTableMem => 0;

        /// <summary>
        /// Get memory requirements for 32-bit B data memory.
        /// </summary>
        public long SizeState32BMem => 0;

        /// <summary>
        /// Get memory requirements for 32-bit C data memory.
        /// </summary>
        public long SizeState32CMem => 0;

        /// <summary>
        /// Source code type, e.g. the extension for the source file. Can be
        /// left to default.
        /// </summary>
        public EAlgorithmSource SourceType => EAlgorithmSource.InternalC;

        /// <summary>
        /// Collection of assembler checkable properties.
        /// </summary>
        public ICollection<string> Properties => new Collection<string>();

        /// <summary>
        /// Gets the source text (sharc 46xx algorithms only).
        /// </summary>
        /// <value>A string containing the file text.</value>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                // The 46x listing passes an empty pin size text, so the same marker positions
                // carry nothing but trailing spaces.
                return Generate(true, string.Empty);
            }
        }

        /// <summary>
        /// Gets the processing type.
        /// </summary>
        public override EProcessingType ProcessingType => EProcessingType.Block;

        /// <summary>
        /// Gets the name of this algorithm. Required to uniquely identify it to the GUI.
        /// </summary>
        public override string Name => "XI Block Min Value Hold";

        /// <summary>
        /// Gets the version number of this algorithm. Required.
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Builds the assembly listing line by line; both processor families share this text and
        /// differ only in pinSizes, since is46XXFormat is not read here.
        /// </summary>
        private string Generate(bool is46XXFormat, string pinSizes)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("// config variables");
            sb.AppendLine("");

            // Setup the start of the data state
            sb.AppendLine("// START data state: " + pinSizes + " ");

            // Append the instance constants
            sb.AppendLine(".var/dm/ram num_reps = " + RepCount.ToString() + ";");
            // The buffer name carries both the rep count and Uid, e.g. RepCount 3 gives
            // state_buff_3_ followed by Uid, so instances with different counts or ids get
            // distinct symbols.
            sb.AppendLine(".var/dm/ram/circ state_buff_" + RepCount.ToString(CultureInfo.CurrentCulture) + "_" + Uid + "[num_reps];");
            // The mode words in this listing are emitted as literal constants; they do not depend
            // on RepCount, BlockSize or the pins.
            sb.AppendLine(".var/dm/ram mode1 =  0xC10019; // Set by the LOOP_BUFFER");
            sb.AppendLine("");

            // Setup the end of the data state
            sb.AppendLine("// END data state: " + pinSizes + " ");
            sb.AppendLine(".var/dm/ram  mode2 = 0x001040; // Clear bit 0.");
            sb.AppendLine("");

            // Setup the start of the code state
            sb.AppendLine("// START code state: " + pinSizes + " ");
            // USTAT4 is emitted as a data variable holding a fixed value, placed inside the code
            // state section.
            sb.AppendLine(".var/dm/ram USTAT4 = 0xc10038; // Data address generator and miscellaneous modes, Circular buffer enable for DAG0, cache disable.");
            sb.AppendLine("// state buffer");

            // Append the instance constants
            sb.AppendLine(".var/dm/ram/circ state_buff_block_" + BlockSize.ToString(CultureInfo.CurrentCulture) + "_" + Uid + "[BLOCK_SIZE];");
            // The code section follows both buffer declarations, so the labels below come after
            // num_reps and the state buffers are declared.
            sb.AppendLine(".section/code seg_pmco;   ");
            sb.AppendLine("                LCNTR = num_reps;");
            sb.AppendLine("                DO store_loop_end UNTIL LCE;");
            sb.AppendLine("                    DO state_loop_end UNTIL CE;");
            // The inner loop body sits on the state_loop_end label, so this line is the last
            // instruction of the inner loop.
            sb.AppendLine("                    state_loop_end:         R0 = PM(I2, M0), PM(I6, M6) = R0;");
            sb.AppendLine("                store_loop_end:     NOP;");
            // Labels are prefixed with Uid so several instances can sit in one listing without
            // duplicate symbols.
            sb.AppendLine(Uid + "_state:");
            sb.AppendLine("                NOP;");
            // The modify step is the negated block size, e.g. BlockSize 64 gives MODIFY(I2, -64);
            // the cast to long happens before negation.
            sb.AppendLine(Uid + "_modify:     MODIFY(I2, " + (-BlockSize).ToString(CultureInfo.InvariantCulture) + ");" + pinSizes + " ");
            // The counter value is the pin count negated, e.g. three pins give CNTR = (-3).
            sb.AppendLine("                    CNTR = (" + (-1 * _pinDefinitions.Count).ToString(CultureInfo.InvariantCulture) + ");" + pinSizes + " ");
            sb.AppendLine("                RTS;");
            return sb.ToString();
        }

        /// <summary>
        /// Gets the lines of the c source text.
        /// </summary>
        private ArrayList Parameters => new ArrayList
        {
            "// Block minimum value hold",
            "#include <float.h>",
            "#include <stddef.h>",
            "void MinValueHoldBlock(const float *in,",
            "                       float *out,",
            "                       float *state,",
            "                       int blockSize,",
            "                       int numReps,",
            "                       int reset)",
            "{",
            "    int i;",
            "    int r;",
            "    float minValue;",
            "    float *reps = state + 1;",
            "",
            "    if (reset != 0)",
            "    {",
            "        state[0] = FLT_MAX;",
            "    }",
            "    for (r = 0; r < numReps; r++)",
            "    {",
            "        reps[r] = state[0];",
            "    }",
            "    minValue = state[0];",
            "",
            "    /* find the block minimum */",
            "    for (i = 0; i < blockSize; i++)",
            "        if (in[i] < minValue) minValue = in[i];",
            "    state[0] = minValue;",
            "    for (i = 0; i < blockSize; i++)",
            "        out[i] = minValue;",
            "}",
            "// end of MinValueHoldBlock",
            "/* all repetitions share the same code */"
        };
    }
}
