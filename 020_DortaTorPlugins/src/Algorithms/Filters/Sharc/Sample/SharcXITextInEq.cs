/*
 * Reports memory sizes for a fixed set of named regions and emits assembler-style program text,
 * for two host interfaces served by one class. The constructor registers a precision setting, and
 * Configure keeps that setting's list of choices filled. Every size getter and UpdateCode read the
 * current precision and IOCount and use them to pick a table entry or a text handler. Each handler
 * walks _pinDefinitions, writes lines for the target pins, and then writes section declarations,
 * using one template when RepCount is 1 and another otherwise. The one field, _algorithmPrecType,
 * is overwritten on every read, so the only order the code relies on is that the constructor
 * registers the property first.
 */
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text;
using static DortaTor.Plugins.Algorithms.Filters.Sharc.Sample.SharcXITextInEqText;

namespace DortaTor.Plugins.Algorithms.Filters.Sharc.Sample
{
    /// <summary>
    /// One set of members serves both interfaces. The size properties and both Code properties
    /// depend on the same two inputs, the precision setting and IOCount, so changing either one
    /// changes the reported sizes and the emitted text together.
    /// </summary>
    public sealed class SharcXITextInEq : TextInEqAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// Holds the precision string from the most recent GetAlgmPrecisionType call. Every
        /// precision-aware getter and UpdateCode overwrite it before comparing, so it works as a
        /// scratch value for the current call and never as a cached setting.
        /// </summary>
        private string _algorithmPrecType;

        /// <summary>
        /// Gets the number of Databuffer IOs(based on parameters)
        /// </summary>
        public int IOCount
        {
            // IOCount passes RepCount2 through unchanged. The size tables and UpdateCode define
            // results only for 1 through 8; zero, negative or larger values fall into their
            // default branches, which return 0 or an empty string.
            get
            {
                return RepCount2;
            }
        }

        /// <summary>
        /// Initializes a new instance of the SharcXITextInEq class.
        /// </summary>
        public SharcXITextInEq()
        {
            // Starting from an empty string keeps the field non-null before the first precision
            // read, although every reader assigns it again before use.
            this._algorithmPrecType = string.Empty;

            // Builds a change set holding one property and sends it through Configure, so the
            // precision setting is registered by the same path that later handles user edits.
            PluginPropertyChangedEventArgs configArgs = new PluginPropertyChangedEventArgs();
            // The default precision is the first entry of PrecisionTypesSupported, so that
            // sequence must hold at least one element or ElementAt throws. ItemSource gets the
            // whole list of choices, and the Configure override sets it again.
            configArgs.NewProperties.Add(new PluginProperty { Name = AlgmPrecTypeStr, Value = PrecisionTypesSupported.ElementAt(0), Description = "Sets the Excution Precision to in Fixed or Floating Point Format", PropertyType = EPluginPropertyType.PluginSpecific, PropertyUsage = EPropertyUsage.UserSetting | EPropertyUsage.UserSetting, UpdateDirection = EPropertyUpdateDirection.Samelevel, ItemSource = PrecisionTypesSupported.ToList<object>() });
            // Configure is virtual and overridden below, so this call from the constructor runs
            // the override: base handling first, then the ItemSource refresh for the precision
            // entry.
            this.Configure(this, configArgs);
        }

        #region ISharcXIAlgorithm Members

        /// <summary>
        /// Gets the Size of SizeState32 Memory Required is computed Based on IOCount and Excution Precision
        /// </summary>
        public long SizeState32Mem
        {
            // Nonzero only for fixed precision with IOCount 7, which gives 1. Fixed IOCount 8
            // gives 0, and every non-fixed precision gives 0 for any count.
            get
            {
                // The precision is read again on every access, so a setting changed after
                // construction shows up at the next read.
                this._algorithmPrecType = this.GetAlgmPrecisionType();
                // The invariant-culture case-insensitive comparison means a setting that differs
                // from FixedPointType only in letter case still selects the fixed table.
                if (this._algorithmPrecType.Equals(FixedPointType, StringComparison.InvariantCultureIgnoreCase))
                {
                    // In the fixed branch IOCount picks the entry directly; 7 is the only count
                    // with a nonzero value.
                    switch (this.IOCount)
                    {
                        case 1: return 0;
                        case 2: return 0;
                        case 3: return 0;
                        case 4: return 0;
                        case 5: return 0;
                        case 6: return 0;
                        case 7: return 1;
                        case 8: return 0;
                        default: return 0;
                    }
                }

                // Reached for every precision other than the fixed type, including
                // DoublePrecisionType; all nine branches return 0.
                switch (this.IOCount)
                {
                    case 1: return 0;
                    case 2: return 0;
                    case 3: return 0;
                    case 4: return 0;
                    case 5: return 0;
                    case 6: return 0;
                    case 7: return 0;
                    case 8: return 0;
                    default: return 0;
                }
            }
        }

        /// <summary>
        /// Gets the Size of SizeState48 Memory Required is computed Based on IOCount and Excution Precision
        /// </summary>
        public long SizeState48Mem
        {
            get
            {
                // Precision is not read here, and every IOCount, listed or not, returns 0.
                switch (this.IOCount)
                {
                    case 1: return 0;
                    case 2: return 0;
                    case 3: return 0;
                    case 4: return 0;
                    case 5: return 0;
                    case 6: return 0;
                    case 7: return 0;
                    case 8: return 0;
                    default: return 0;
                }
            }
        }

        /// <summary>
        /// Gets the Size of SizeParam Memory Required is computed Based on IOCount and Excution Precision
        /// </summary>
        public long SizeParamMem
        {
            get
            {
                // Depends only on RepCount, five per repetition, whatever the precision or
                // IOCount; RepCount 3 gives 15. The product is computed in int and then widened to
                // long. The emitted dag1_circbuf lines size their _params buffer with the same
                // 5*RepCount expression.
                return (this.RepCount * 5);
            }
        }

        /// <summary>
        /// Gets the Size of SizeCirc32 Memory Required is computed Based on IOCount and Excution Precision
        /// </summary>
        public long SizeCirc32Mem
        {
            get
            {
                // Re-reads the precision so the table matches the current setting before IOCount
                // is examined.
                this._algorithmPrecType = this.GetAlgmPrecisionType();
                if (this._algorithmPrecType.Equals(FixedPointType, StringComparison.InvariantCultureIgnoreCase))
                {
                    // Fixed precision has one nonzero entry, IOCount 1; counts 2 through 8 and
                    // anything else return 0.
                    switch (this.IOCount)
                    {
                        // Single-IO fixed size is 3 plus 2 per repetition; RepCount 4 gives 3 + 8
                        // = 11.
                        case 1: return 3 + (RepCount * 2);
                        case 2: return 0;
                        case 3: return 0;
                        case 4: return 0;
                        case 5: return 0;
                        case 6: return 0;
                        case 7: return 0;
                        case 8: return 0;
                        default: return 0;
                    }
                }

                // Float and any other non-fixed precision need none of this region for any
                // IOCount.
                switch (this.IOCount)
                {
                    case 1: return 0;
                    case 2: return 0;
                    case 3: return 0;
                    case 4: return 0;
                    case 5: return 0;
                    case 6: return 0;
                    case 7: return 0;
                    case 8: return 0;
                    default: return 0;
                }
            }
        }

        /// <summary>
        /// Gets the Size of SizeCirc48 Memory Required is computed Based on IOCount and Excution Precision
        /// </summary>
        public long SizeCirc48Mem
        {
            get
            {
                // This getter tests DoublePrecisionType, whereas the others test FixedPointType.
                // Fixed-point and any other non-double setting therefore fall through to the
                // all-zero table.
                this._algorithmPrecType = this.GetAlgmPrecisionType();
                if (this._algorithmPrecType.Equals(DoublePrecisionType, StringComparison.InvariantCultureIgnoreCase))
                {
                    // For double precision the size grows linearly with IOCount, from 1 to 8;
                    // counts outside that range return 0.
                    switch (this.IOCount)
                    {
                        // For IOCount n the value is 3n + 2n*RepCount, that is n*(3 + 2*RepCount).
                        // IOCount 3 with RepCount 4 gives 9 + 24 = 33, and IOCount 8 with RepCount
                        // 1 gives 24 + 16 = 40.
                        case 1: return 3 + (RepCount * 2);
                        case 2: return 6 + (RepCount * 4);
                        case 3: return 9 + (RepCount * 6);
                        case 4: return 12 + (RepCount * 8);
                        case 5: return 15 + (RepCount * 10);
                        case 6: return 18 + (RepCount * 12);
                        case 7: return 21 + (RepCount * 14);
                        case 8: return 24 + (RepCount * 16);
                        default: return 0;
                    }
                }

                // Non-double precisions return 0 here for every IOCount.
                switch (this.IOCount)
                {
                    case 1: return 0;
                    case 2: return 0;
                    case 3: return 0;
                    case 4: return 0;
                    case 5: return 0;
                    case 6: return 0;
                    case 7: return 0;
                    case 8: return 0;
                    default: return 0;
                }
            }
        }

        /// <summary>
        /// Gets the Size of SizeScratch Memory Required is computed Based on IOCount and Excution Precision
        /// </summary>
        public long SizeScratchMem
        {
            get
            {
                // Re-reads the precision; the two branches below use different tables for the same
                // count.
                this._algorithmPrecType = this.GetAlgmPrecisionType();
                if (this._algorithmPrecType.Equals(FixedPointType, StringComparison.InvariantCultureIgnoreCase))
                {
                    // Fixed scratch comes in pairs of counts and does not depend on RepCount: 1
                    // and 2 need 0, 3 and 4 need 2, 5 and 6 need 6, and 7 and 8 need 8.
                    switch (this.IOCount)
                    {
                        case 1: return 0;
                        case 2: return 0;
                        case 3: return 2;
                        case 4: return 2;
                        case 5: return 6;
                        case 6: return 6;
                        case 7: return 8;
                        case 8: return 8;
                        default: return 0;
                    }
                }

                // For non-fixed precision, scratch equals IOCount for 2 through 8, so IOCount 5
                // gives 5. IOCount 1 and any out-of-range count give 0.
                switch (this.IOCount)
                {
                    case 1: return 0;
                    case 2: return 2;
                    case 3: return 3;
                    case 4: return 4;
                    case 5: return 5;
                    case 6: return 6;
                    case 7: return 7;
                    case 8: return 8;
                    default: return 0;
                }
            }
        }

        /// <summary>
        /// Gets the Size of SizeScratchExtPre Memory Required is computed Based on IOCount and Excution Precision
        /// </summary>
        public long SizeScratchExtPreMem
        {
            get
            {
                // Returns 0 whatever IOCount holds, and precision is not consulted.
                switch (this.IOCount)
                {
                    case 1: return 0;
                    case 2: return 0;
                    case 3: return 0;
                    case 4: return 0;
                    case 5: return 0;
                    case 6: return 0;
                    case 7: return 0;
                    case 8: return 0;
                    default: return 0;
                }
            }
        }

        /// <summary>
        /// Gets the Size of SizeSIMDCirc32 Memory Required is computed Based on IOCount and Excution Precision
        /// </summary>
        public long SizeSIMDCirc32Mem
        {
            get
            {
                // Re-reads the precision before choosing between the fixed table and the all-zero
                // table.
                this._algorithmPrecType = this.GetAlgmPrecisionType();
                if (this._algorithmPrecType.Equals(FixedPointType, StringComparison.InvariantCultureIgnoreCase))
                {
                    // Fixed sizes are multiples of the unit 6 + 4*RepCount, shared by pairs of
                    // counts: 2 takes one unit, 3 and 4 take two, 5 and 6 take three, 7 and 8 take
                    // four, and 1 takes none.
                    switch (this.IOCount)
                    {
                        case 1: return 0;
                        // Worked value: IOCount 5 with RepCount 2 lands in the three-unit row,
                        // giving 18 + 24 = 42; IOCount 2 with RepCount 2 gives 6 + 8 = 14.
                        case 2: return 6 + (RepCount * 4);
                        case 3: return 12 + (RepCount * 8);
                        case 4: return 12 + (RepCount * 8);
                        case 5: return 18 + (RepCount * 12);
                        case 6: return 18 + (RepCount * 12);
                        case 7: return 24 + (RepCount * 16);
                        case 8: return 24 + (RepCount * 16);
                        default: return 0;
                    }
                }

                // Non-fixed precision needs none of this region for any IOCount.
                switch (this.IOCount)
                {
                    case 1: return 0;
                    case 2: return 0;
                    case 3: return 0;
                    case 4: return 0;
                    case 5: return 0;
                    case 6: return 0;
                    case 7: return 0;
                    case 8: return 0;
                    default: return 0;
                }
            }
        }

        /// <summary>
        /// Gets the Size of SizeScratchMemPM Memory Required is computed Based on IOCount and Excution Precision
        /// </summary>
        public long SizeScratchMemPM
        {
            get
            {
                // Zero for every IOCount; precision is not read.
                switch (this.IOCount)
                {
                    case 1: return 0;
                    case 2: return 0;
                    case 3: return 0;
                    case 4: return 0;
                    case 5: return 0;
                    case 6: return 0;
                    case 7: return 0;
                    case 8: return 0;
                    default: return 0;
                }
            }
        }

        /// <summary>
        /// Gets the Size of SizeTable Memory Required is computed Based on IOCount and Excution Precision
        /// </summary>
        public long SizeTableMem
        {
            get
            {
                // Zero for every IOCount; precision is not read.
                switch (this.IOCount)
                {
                    case 1: return 0;
                    case 2: return 0;
                    case 3: return 0;
                    case 4: return 0;
                    case 5: return 0;
                    case 6: return 0;
                    case 7: return 0;
                    case 8: return 0;
                    default: return 0;
                }
            }
        }

        /// <summary>
        /// Gets the Size of SizeState32B Memory Required is computed Based on IOCount and Excution Precision
        /// </summary>
        public long SizeState32BMem
        {
            get
            {
                // Zero for every IOCount; precision is not read.
                switch (this.IOCount)
                {
                    case 1: return 0;
                    case 2: return 0;
                    case 3: return 0;
                    case 4: return 0;
                    case 5: return 0;
                    case 6: return 0;
                    case 7: return 0;
                    case 8: return 0;
                    default: return 0;
                }
            }
        }

        /// <summary>
        /// Gets the Size of SizeState32C Memory Required is computed Based on IOCount and Excution Precision
        /// </summary>
        public long SizeState32CMem
        {
            get
            {
                // Zero for every IOCount; precision is not read.
                switch (this.IOCount)
                {
                    case 1: return 0;
                    case 2: return 0;
                    case 3: return 0;
                    case 4: return 0;
                    case 5: return 0;
                    case 6: return 0;
                    case 7: return 0;
                    case 8: return 0;
                    default: return 0;
                }
            }
        }

        string ISharcXIAlgorithm.Code
        {
            get { return this.UpdateCode(false, Strings.RS_Sharc); }
        }

        /// <summary>
        /// Gets the Vendor Supplied C Code
        /// </summary>
        public string CSource
        {
            // Returns an empty string; the program text comes only from the Code properties.
            get { return string.Empty; }
        }

        /// <summary>
        /// Gets the type of algorithm.
        /// </summary>
        public EAlgorithmSource SourceType
        {
            // Reports EAlgorithmSource.ExternalC whatever the precision or IOCount.
            get { return EAlgorithmSource.ExternalC; }
        }

        /// <summary>
        /// Gets the list of custom Properties as enlisted in ASMPRP file
        /// </summary>
        public ICollection<string> Properties
        {
            // Each read builds a new empty collection, so anything a caller adds is not kept, and
            // the next read is empty again.
            get { return new Collection<string>(); }
        }

        #endregion ISharcXIAlgorithm Members

        string ISharc46xAlgorithm.Code
        {
            get { return this.UpdateCode(true, string.Empty); }
        }

        /// <summary>
        /// Gets processing type of the algorithm.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            // Constant block processing, unaffected by precision or IOCount.
            get { return EProcessingType.Block; }
        }

        /// <summary>
        /// Gets the maximum number of channels that can be processed by this algorithm.
        /// </summary>
        public override int MaxChannels
        {
            // Constant cap of 20 channels, unaffected by precision or IOCount.
            get { return 20; }
        }

        /// <summary>
        /// Gets the maximum number of stages that can be processed by this algorithm.
        /// </summary>
        public override int MaxStages
        {
            // Constant cap of 20 stages, the same value MaxChannels reports.
            get { return 20; }
        }

        /// <summary>
        /// Gets the name of the algorithm.
        /// </summary>
        public override string Name
        {
            // The display name comes from the RS_XITextInEq resource string.
            get { return Strings.RS_XITextInEq; }
        }

        /// <summary>
        /// Gets version number of the algorithm.
        /// </summary>
        public override Version VersionNumber
        {
            // A new Version object is created on each read; its value is 1.0.0.0.
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// Configures the plug-in.
        /// </summary>
        /// <param name="sender">The object calling this function.</param>
        /// <param name="args">The algorithm's configuration arguments.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Base handling runs before the refresh below, so within this call the refreshed
            // ItemSource is the last value written.
            base.Configure(sender, args);
            // The refresh runs only when the change set names the precision property; other
            // changes get base handling alone.
            if (args.NewProperties.Any(t => t.Name == AlgmPrecTypeStr))
            {
                // Single needs exactly one entry with the precision name in _pluginProperties at
                // this point and throws otherwise. ItemSource is rebuilt as a new list from
                // PrecisionTypesSupported on every matching call.
                _pluginProperties.Single(t => t.Name == AlgmPrecTypeStr).ItemSource = PrecisionTypesSupported.ToList<object>();
            }
        }

        #region Helper Functions

        private string UpdateCode(bool forClassic, string comment)
        {
            // Reads the precision here, like the size getters do, so the generated text and the
            // reported sizes are based on the same setting value.
            this._algorithmPrecType = this.GetAlgmPrecisionType();

            // Fixed-point is tested first; any other precision string, double included, uses the
            // float handlers.
            if (this._algorithmPrecType.Equals(FixedPointType, StringComparison.InvariantCultureIgnoreCase))
            {
                // Fixed dispatch: counts 1 through 8 each have their own handler.
                switch (this.IOCount)
                {
                    case 1: return HandleFix_CirC1(forClassic, comment);
                    case 2: return HandleFix_CirC2(forClassic, comment);
                    case 3: return HandleFix_CirC3(forClassic, comment);
                    case 4: return HandleFix_CirC4(forClassic, comment);
                    case 5: return HandleFix_CirC5(forClassic, comment);
                    case 6: return HandleFix_CirC6(forClassic, comment);
                    case 7: return HandleFix_CirC7(forClassic, comment);
                    case 8: return HandleFix_CirC8(forClassic, comment);
                    // A fixed IOCount outside 1 to 8 produces empty program text, not an error.
                    default: return string.Empty;
                }
            }

            // The float dispatch lists cases 1 to 5, 7 and 8; every count not listed returns an
            // empty string.
            switch (this.IOCount)
            {
                case 1: return HandleFlt_CirC1(forClassic, comment);
                case 2: return HandleFlt_CirC2(forClassic, comment);
                case 3: return HandleFlt_CirC3(forClassic, comment);
                case 4: return HandleFlt_CirC4(forClassic, comment);
                case 5: return HandleFlt_CirC5(forClassic, comment);
                case 7: return HandleFlt_CirC7(forClassic, comment);
                case 8: return HandleFlt_CirC8(forClassic, comment);
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Fixed single-IO handler. It writes one complete block per target pin, so two target pins
        /// give two copies. With no target pins it returns an empty string. Its output is the same
        /// for both Code properties.
        /// </summary>
        private string HandleFix_CirC1(bool forClassic, string comment)
        {
            StringBuilder codeBuilder = new StringBuilder();

            // RepCount exactly 1 selects the single-repetition template; every other value,
            // including 0 or a negative, takes the else branch.
            if (this.RepCount == 1)
            {
                // Scans every pin in list order and writes lines only for pins marked IsTarget.
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        // The called label is an underscore, Uid, another underscore and the pin
                        // name; a pin named In1 gives "call _<Uid>_In1;".
                        codeBuilder.AppendLine("    call _" + Uid + "_" + _pinDefinitions[i].Name + ";");
                        codeBuilder.AppendLine("reset_vector:");
                        codeBuilder.AppendLine("    nop; nop;");
                        codeBuilder.AppendLine("    NOP;NOP;");
                        codeBuilder.AppendLine("    idle; nop;");
                        codeBuilder.AppendLine("    rti;");
                        codeBuilder.AppendLine("    jump(pc, 2);");
                        codeBuilder.AppendLine("    rframe;");
                        codeBuilder.AppendLine("   );");
                        codeBuilder.AppendLine("    idle;");
                    }
                }
            }
            else
            {
                // Multi-repetition template, again one full block per target pin.
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        // Multi-repetition output uses the "x^" call prefix instead of the leading
                        // underscore.
                        codeBuilder.AppendLine("    call x^" + Uid + "_" + _pinDefinitions[i].Name + ";");
                        codeBuilder.AppendLine("_dqnuken:");
                        codeBuilder.AppendLine(".codeIO: section(PROGRAM)PACKING(1);");
                        codeBuilder.AppendLine(".params: section(DATA)scratch;");
                        codeBuilder.AppendLine(".state: section(DATA)scratch;");
                        // The buffer label uses the pin's position i in _pinDefinitions, not a
                        // count of targets. With RepCount 3 and a target at index 2 the line reads
                        // "dag1_circbuf(_params, 5*3) = .<Uid>_2,NA,RESET(1);", and the product is
                        // left unevaluated in the text.
                        codeBuilder.AppendLine("    dag1_circbuf(_params, 5*" + RepCount.ToString(CultureInfo.CurrentCulture) + ") = ." + Uid + "_" + i.ToString(CultureInfo.CurrentCulture) + ",NA,RESET(1);");
                        codeBuilder.AppendLine(".scratch0: section(DATA)scratch;");
                        codeBuilder.AppendLine(".circ32: section(DATA)scratch;");
                        codeBuilder.AppendLine("    idle; nop;");
                        codeBuilder.AppendLine(".circBuf_I: section(DATA)align(1);");
                        // Uses the same index-based name as the dag1 line, plus a _circBuf suffix,
                        // declared with align(32).
                        codeBuilder.AppendLine(Uid + "_" + i.ToString(CultureInfo.CurrentCulture) + "_circBuf: section(DATA)align(32);");
                        codeBuilder.AppendLine(".circBuf_O: section(DATA)align(1);");
                        codeBuilder.AppendLine("    call x^load_ptrs; idle;");
                        codeBuilder.AppendLine("    nop;");
                    }
                }
            }
            // The text ends with the line terminator from the last AppendLine call.
            return codeBuilder.ToString();
        }

        /// <summary>
        /// Float single-IO handler. Like the fixed one it repeats a whole block for each target
        /// pin, but it declares data sections with align(1), adding fillz in the multi-repetition
        /// form. Its output is the same for both Code properties.
        /// </summary>
        private string HandleFlt_CirC1(bool forClassic, string comment)
        {
            StringBuilder codeBuilder = new StringBuilder();

            // RepCount exactly 1 picks the short template; any other value takes the longer one.
            if (this.RepCount == 1)
            {
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        codeBuilder.AppendLine("    call _" + Uid + "_" + _pinDefinitions[i].Name + ";");
                        // In this template the pc_params section is declared inside each target's
                        // block, so it appears once per target pin.
                        codeBuilder.AppendLine(".pc_params: section(DATA)fillz,align(1);");
                        codeBuilder.AppendLine(".params: section(DATA)align(1);");
                        codeBuilder.AppendLine(".state: section(DATA)align(1);");
                        codeBuilder.AppendLine(".state32: section(DATA)align(1);");
                        codeBuilder.AppendLine(".scratch0: section(DATA)align(1);");
                        codeBuilder.AppendLine(".circ32: section(DATA)align(1);");
                        codeBuilder.AppendLine("    jump(pc, 2);");
                        codeBuilder.AppendLine("    rframe;");
                        codeBuilder.AppendLine(".scratch1: section(DATA)align(1);");
                        codeBuilder.AppendLine(".scratch2: section(DATA)align(1);");
                        codeBuilder.AppendLine("    idle;");
                    }
                }
            }
            else
            {
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        // The multi-repetition call uses the "x^" prefix, matching the fixed
                        // single-IO handler.
                        codeBuilder.AppendLine("    call x^" + Uid + "_" + _pinDefinitions[i].Name + ";");
                        codeBuilder.AppendLine(".pc_params: section(DATA)fillz,align(1);");
                        codeBuilder.AppendLine("_dqnuken:");
                        codeBuilder.AppendLine(".params: section(DATA)align(1), fillz;");
                        codeBuilder.AppendLine(".state: section(DATA)align(1), fillz;");
                        codeBuilder.AppendLine(".state32: section(DATA)align(1), fillz;");
                        // The buffer label is taken from the pin index i, as in the fixed handler;
                        // RepCount 2 and index 0 give ".<Uid>_0" with length 5*2.
                        codeBuilder.AppendLine("    dag1_circbuf(_params, 5*" + RepCount.ToString(CultureInfo.CurrentCulture) + ") = ." + Uid + "_" + i.ToString(CultureInfo.CurrentCulture) + ",NA,RESET(1);");
                        codeBuilder.AppendLine(".scratch0: section(DATA)scratch;");
                        codeBuilder.AppendLine(".scratch0: section(DATA)align(1), fillz;");
                        codeBuilder.AppendLine(".scratch0: section(DATA)align(1);");
                        codeBuilder.AppendLine(".circ32: section(DATA)align(1), fillz;");
                        // The circBuf section name repeats the same pin index, aligned to 32.
                        codeBuilder.AppendLine(Uid + "_" + i.ToString(CultureInfo.CurrentCulture) + "_circBuf: section(DATA)align(32);");
                        codeBuilder.AppendLine(".circBuf_O: section(DATA)align(1);");
                        codeBuilder.AppendLine(".scratch1: section(DATA)align(1);");
                        codeBuilder.AppendLine(".scratch1: section(DATA)align(1), fillz;");
                        codeBuilder.AppendLine("    nop;");
                    }
                }
            }
            return codeBuilder.ToString();
        }

        /// <summary>
        /// Fixed two-IO handler. Only the first target pin gets a call line, later targets get
        /// linking lines, and the section declarations follow once after the loop. forClassic adds
        /// a second copy of each assign(_524320_?) line; the comment argument has no effect on the
        /// output.
        /// </summary>
        private string HandleFix_CirC2(bool forClassic, string comment)
        {
            StringBuilder codeBuilder = new StringBuilder();
            // firstFlag lasts across the whole loop, so only the first target pin produces a call.
            // With targets A then B, A gets the call line and B gets the assign and jump lines.
            bool firstFlag = true;
            if (this.RepCount == 1)
            {
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        // The test is on targets seen so far, not on position, so the first target
                        // may sit at any index.
                        if (firstFlag)
                        {
                            codeBuilder.AppendLine("    call _" + Uid + "_" + _pinDefinitions[i].Name + ";");
                            firstFlag = false;
                        }
                        else
                        {
                            // Each later target gets an assign line with its own name, a jump to
                            // _dqnuken and the fixed assign(_524320_?) line.
                            codeBuilder.AppendLine("assign(_" + Uid + "_" + _pinDefinitions[i].Name + ";");
                            codeBuilder.AppendLine("    jump _dqnuken;");
                            codeBuilder.AppendLine("assign(_524320_?);/*Pointer Register # PCLinkCallerChIndex,ChannelIndex*/");
                            // With forClassic true the fixed assign line is doubled inside each
                            // later-target group.
                            if (forClassic)
                            {
                                codeBuilder.AppendLine("assign(_524320_?);/*Pointer Register # PCLinkCallerChIndex,ChannelIndex*/");
                            }
                        }
                    }
                }
                // This tail is written after the loop even when no pin is a target, so this branch
                // never returns empty text.
                codeBuilder.AppendLine(".params: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine(".state: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine(".state32: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine(".scratch0: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine(".scratch1: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine(".circ32: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine("    rframe;");
                codeBuilder.AppendLine(".scratch2: section(DATA)scratch;");
                codeBuilder.AppendLine("    call _load_ptrs;");
                codeBuilder.AppendLine(".scratch2: section(DATA)scratch, fillz;");
                // A closing assign line always ends the single-repetition block; forClassic
                // appends a second one.
                codeBuilder.AppendLine("assign(_524320_?);/*Pointer Register # PCLinkCallerChIndex,ChannelIndex*/");
                if (forClassic)
                {
                    codeBuilder.AppendLine("assign(_524320_?);/*Pointer Register # PCLinkCallerChIndex,ChannelIndex*/");
                }
            }
            else
            {
                // Multi-repetition template with the same first-target rule.
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        if (firstFlag)
                        {
                            codeBuilder.AppendLine("    call x^" + Uid + "_" + _pinDefinitions[i].Name + ";");
                            firstFlag = false;
                        }
                        else
                        {
                            // Later targets here get address_2_ptr_of and a jump, without the
                            // per-target assign lines of the single-repetition form.
                            codeBuilder.AppendLine("address_2_ptr_of(." + Uid + "_" + _pinDefinitions[i].Name + ";");
                            codeBuilder.AppendLine("    jump _dqnuken;");
                        }
                    }
                }
                // The pc_params declaration comes right after the loop, followed by an assign line
                // that only forClassic adds.
                codeBuilder.AppendLine(".pc_params: section(DATA)align(1) fillz;");
                if (forClassic)
                {
                    codeBuilder.AppendLine("assign(_524320_?);/*Pointer Register # PCLinkCallerChIndex,ChannelIndex*/");
                }
                codeBuilder.AppendLine(".params: section(DATA)scratch, align(1);");
                codeBuilder.AppendLine(".state: section(DATA)scratch, align(1);");
                codeBuilder.AppendLine(".state32: section(DATA)scratch, align(1);");
                // The buffer label is the bare Uid with no pin index; RepCount 2 gives
                // "dag1_circbuf(_params, 5*2) = .<Uid>,NA,RESET(1);".
                codeBuilder.AppendLine("    dag1_circbuf(_params, 5*" + RepCount.ToString(CultureInfo.CurrentCulture) + ") = ." + Uid + ",NA,RESET(1);");
                codeBuilder.AppendLine(".scratch0: section(DATA)scratch;");
                codeBuilder.AppendLine(".scratch1: section(DATA)scratch, align(1);");
                codeBuilder.AppendLine(".scratch0: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine(".circ32: section(DATA)scratch, align(1);");
                codeBuilder.AppendLine(Uid + "_codeIntCaller: section(PROGRAM)PACKING(1);");
                codeBuilder.AppendLine(".circBuf_O: section(DATA)align(1);");
                codeBuilder.AppendLine(".scratch2: section(DATA)scratch, align(1);");
                codeBuilder.AppendLine("    call x^load_ptrs;");
                codeBuilder.AppendLine(".scratch2: section(DATA)scratch, fillz;");
                // The tail ends with the fixed assign line, doubled when forClassic is true.
                codeBuilder.AppendLine("assign(_524320_?);/*Pointer Register # PCLinkCallerChIndex,ChannelIndex*/");
                if (forClassic)
                {
                    codeBuilder.AppendLine("assign(_524320_?);/*Pointer Register # PCLinkCallerChIndex,ChannelIndex*/");
                }
            }
            return codeBuilder.ToString();
        }

        /// <summary>
        /// Float two-IO handler. The float handlers for 3, 4, 5, 7 and 8 IOs share its structure
        /// and differ mainly in the section named inside address_2_ptr_of and in the comment
        /// labels. The first target gets a call, and each later target gets a label line and its
        /// own numbered pc_params_ch section.
        /// </summary>
        private string HandleFlt_CirC2(bool forClassic, string comment)
        {
            StringBuilder codeBuilder = new StringBuilder();
            // pcRCount numbers the extra channel sections from 0 and advances only for targets
            // after the first, so three target pins produce pc_params_ch0 and pc_params_ch1.
            int pcRCount = 0;
            bool firstFlag = true;
            if (this.RepCount == 1)
            {
                // In the single-repetition form pc_params is declared before the pin loop; in the
                // multi-repetition form it follows the loop.
                codeBuilder.AppendLine(".pc_params: section(DATA)fillz,align(1);");
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        if (firstFlag)
                        {
                            codeBuilder.AppendLine("    call _" + Uid + "_" + _pinDefinitions[i].Name + ";");
                            firstFlag = false;
                        }
                        else
                        {
                            // Each later target writes a bare line made of a dot, Uid, an
                            // underscore and the pin name, ending with a semicolon.
                            codeBuilder.AppendLine("." + Uid + "_" + _pinDefinitions[i].Name + ";");
                            // The post-increment formats the current count and then advances it,
                            // so the first later target gets ch0.
                            codeBuilder.AppendLine(".pc_params_ch" + (pcRCount++).ToString(CultureInfo.CurrentCulture) + ": section(DATA)align(1);");
                        }
                    }
                }
                codeBuilder.AppendLine("    NOP; NOP;");
                // The single-repetition pointer setup names _codeIO and the plain Uid label; the
                // multi-repetition form uses Uid followed by _circBuf_I.
                codeBuilder.AppendLine("    address_2_ptr_of(._codeIO) = _" + Uid + ",NA,RESET(1);");
                codeBuilder.AppendLine(".params: section(DATA)align(1);");
                codeBuilder.AppendLine(".state: section(DATA)align(1);");
                codeBuilder.AppendLine(".state32: section(DATA)align(1);");
                codeBuilder.AppendLine(".scratch0: section(DATA)align(1);");
                codeBuilder.AppendLine(".circ32: section(DATA)align(1);");
                codeBuilder.AppendLine(".circ32: section(DATA)align(32);");
                codeBuilder.AppendLine("    rframe;");
                codeBuilder.AppendLine(".scratch2: section(DATA)align(1);");
                codeBuilder.AppendLine(Uid + "_codeIO: section(PROGRAM)PACKING(1);");
                codeBuilder.AppendLine(".scratch1: section(DATA)align(1);");
                // The comment text sits between fixed keywords: from the XI interface it carries
                // Strings.RS_Sharc, and from the 46x interface it is empty.
                codeBuilder.AppendLine("/* params " + comment + " */");
                codeBuilder.AppendLine("/* state " + comment + " */");
            }
            else
            {
                // The multi-repetition loop applies the same first-target and numbering rules as
                // the single-repetition one.
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        if (firstFlag)
                        {
                            codeBuilder.AppendLine("    call x^" + Uid + "_" + _pinDefinitions[i].Name + ";");
                            firstFlag = false;
                        }
                        else
                        {
                            codeBuilder.AppendLine("." + Uid + "_" + _pinDefinitions[i].Name + ";");
                            codeBuilder.AppendLine(".pc_params_ch" + (pcRCount++).ToString(CultureInfo.CurrentCulture) + ": section(DATA)align(1);");
                        }
                    }
                }
                codeBuilder.AppendLine(".pc_params: section(DATA)fillz,align(1);");
                // Unlike the fixed handlers, the float multi-repetition form writes the _dqnuken
                // label itself, right after pc_params.
                codeBuilder.AppendLine("_dqnuken:");
                codeBuilder.AppendLine("/* fillz scratch" + (-5 * RepCount).ToString(CultureInfo.InvariantCulture) + " */");
                // The pointer setup names _codeIO and the Uid_circBuf_I label, the
                // multi-repetition counterpart of the plain Uid line.
                codeBuilder.AppendLine("    address_2_ptr_of(._codeIO) = _" + Uid + "_circBuf_I,NA,RESET(1);");
                codeBuilder.AppendLine(".params: section(DATA)align(1), fillz;");
                codeBuilder.AppendLine(".state: section(DATA)align(1), fillz;");
                codeBuilder.AppendLine(".state32: section(DATA)align(1), fillz;");
                // The buffer label is Uid followed by _circBuf, with length 5*RepCount, the same
                // factor SizeParamMem uses.
                codeBuilder.AppendLine("    dag1_circbuf(_params, 5*" + RepCount.ToString(CultureInfo.CurrentCulture) + ") = ." + Uid + "_circBuf,NA,RESET(1);");
                codeBuilder.AppendLine(".scratch0: section(DATA)scratch;");
                codeBuilder.AppendLine(".scratch0: section(DATA)align(1), fillz;");
                codeBuilder.AppendLine(".scratch0: section(DATA)align(1);");
                codeBuilder.AppendLine(".circ32: section(DATA)align(1), fillz;");
                codeBuilder.AppendLine(Uid + "_codeIntDummy: section(PROGRAM)PACKING(1);");
                codeBuilder.AppendLine("    rframe; nop;");
                codeBuilder.AppendLine(".scratch1: section(DATA)align(1), fillz;");
                codeBuilder.AppendLine(Uid + "_circ32: section(DATA)scratch;");
                codeBuilder.AppendLine(".scratch1: section(DATA)align(1);");
                codeBuilder.AppendLine("/* params " + comment + " */");
                codeBuilder.AppendLine("/* scratch" + (5 * RepCount).ToString(CultureInfo.CurrentCulture) + " " + comment + " */");
            }
            return codeBuilder.ToString();
        }

        /// <summary>
        /// Fixed three-IO handler. When it finds a target pin it writes a block built from three
        /// pins taken at every second position starting at that target, then resumes the search
        /// further on. The tail is written once after the loop. forClassic adds assign lines inside
        /// each block and at the end.
        /// </summary>
        private string HandleFix_CirC3(bool forClassic, string comment)
        {
            StringBuilder codeBuilder = new StringBuilder();
            if (this.RepCount == 1)
            {
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        // The i++ inside the index gives this pin to the call line and moves on,
                        // and the separate i++ skips one more entry. From a target at index t the
                        // three lines use pins t, t+2 and t+4, and after the loop's own increment
                        // the scan resumes at t+6.
                        codeBuilder.AppendLine("    call _" + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        i++;
                        // The pins at t+2 and t+4 are read whether or not they are targets, so the
                        // list needs entries at those positions.
                        codeBuilder.AppendLine("    address_2_ptr_of(." + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        i++;
                        codeBuilder.AppendLine("    dag1_circbuf(." + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        codeBuilder.AppendLine("    jump _dqnuken;");
                        codeBuilder.AppendLine("    NOP; NOP;");
                        // Inside each block forClassic inserts one assign(_524320_?) line between
                        // the NOPs and the rti.
                        if (forClassic)
                        {
                            codeBuilder.AppendLine("assign(_524320_?);/*Pointer Register # PCLinkCallerChIndex,ChannelIndex*/");
                        }
                        codeBuilder.AppendLine("    rti; nop;");
                    }
                }
                // The single-repetition tail points _codeIO at the plain Uid label and declares
                // the data sections with the scratch and fillz attributes.
                codeBuilder.AppendLine("    address_2_ptr_of(._codeIO) = _" + Uid + ",NA,RESET(1);");
                codeBuilder.AppendLine(".params: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine(".state: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine(".state32: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine(".scratch0: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine(".scratch1: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine(".circ32: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine(".CoeffIO1: section(DATA)scratch;");
                codeBuilder.AppendLine(".scratch2: section(DATA)scratch;");
                codeBuilder.AppendLine(Uid + "_codeIO: section(PROGRAM)PACKING(1);");
                // The comment argument appears in two lines here, labelled CoeffIO and state.
                codeBuilder.AppendLine("/* CoeffIO " + comment + " */");
                codeBuilder.AppendLine(".scratch2: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine("/* state " + comment + " */");
                // forClassic adds one more assign line at the very end, after the comment lines.
                if (forClassic)
                {
                    codeBuilder.AppendLine("assign(_524320_?);/*Pointer Register # PCLinkCallerChIndex,ChannelIndex*/");
                }
            }
            else
            {
                // Same stride scan in the multi-repetition form: pins t, t+2 and t+4, then the
                // search resumes at t+6.
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        // The multi-repetition block uses the "x^" call prefix for its first pin.
                        codeBuilder.AppendLine("    call x^" + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        i++;
                        codeBuilder.AppendLine("    address_2_ptr_of(." + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        i++;
                        codeBuilder.AppendLine("    dag1_circbuf(." + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        codeBuilder.AppendLine("    jump _dqnuken;");
                        codeBuilder.AppendLine("/* fillz scratch" + (-5 * RepCount).ToString(CultureInfo.InvariantCulture) + " */");
                        if (forClassic)
                        {
                            codeBuilder.AppendLine("assign(_524320_?);/*Pointer Register # PCLinkCallerChIndex,ChannelIndex*/");
                        }
                        codeBuilder.AppendLine("    rti; nop;");
                    }
                }
                codeBuilder.AppendLine(".pc_params: section(DATA)align(1) fillz;");
                // The multi-repetition tail points _codeIO at Uid followed by _circBuf_I.
                codeBuilder.AppendLine("    address_2_ptr_of(._codeIO) = _" + Uid + "_circBuf_I,NA,RESET(1);");
                codeBuilder.AppendLine(".params: section(DATA)scratch, align(1);");
                codeBuilder.AppendLine(".state: section(DATA)scratch, align(1);");
                codeBuilder.AppendLine(".state32: section(DATA)scratch, align(1);");
                // Buffer length 5*RepCount on the Uid_circBuf label, matching the float handlers.
                codeBuilder.AppendLine("    dag1_circbuf(_params, 5*" + RepCount.ToString(CultureInfo.CurrentCulture) + ") = ." + Uid + "_circBuf,NA,RESET(1);");
                codeBuilder.AppendLine(".scratch0: section(DATA)scratch;");
                codeBuilder.AppendLine(".scratch1: section(DATA)scratch, align(1);");
                codeBuilder.AppendLine(".scratch0: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine(".circ32: section(DATA)scratch, align(1);");
                codeBuilder.AppendLine(Uid + "_CoeffIO1: section(DATA)align(1);");
                codeBuilder.AppendLine(".CoeffIO2: section(DATA)scratch;");
                codeBuilder.AppendLine(".scratch2: section(DATA)scratch, align(1);");
                codeBuilder.AppendLine(Uid + "_circ32: section(DATA)scratch;");
                codeBuilder.AppendLine("/* CoeffIO " + comment + " */");
                codeBuilder.AppendLine(".scratch2: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine("/* scratch" + (5 * RepCount).ToString(CultureInfo.CurrentCulture) + " " + comment + " */");
                if (forClassic)
                {
                    codeBuilder.AppendLine("assign(_524320_?);/*Pointer Register # PCLinkCallerChIndex,ChannelIndex*/");
                }
            }
            return codeBuilder.ToString();
        }

        /// <summary>
        /// Float three-IO handler with the float two-IO layout. Its pointer setup names
        /// _codeIntCaller, and both of its comment lines carry the scratch label. Only the comment
        /// argument changes its output.
        /// </summary>
        private string HandleFlt_CirC3(bool forClassic, string comment)
        {
            StringBuilder codeBuilder = new StringBuilder();
            int pcRCount = 0;
            bool firstFlag = true;
            // RepCount exactly 1 picks the template with the "call _" prefix; other values use
            // "call x^".
            if (this.RepCount == 1)
            {
                codeBuilder.AppendLine(".pc_params: section(DATA)fillz,align(1);");
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        if (firstFlag)
                        {
                            codeBuilder.AppendLine("    call _" + Uid + "_" + _pinDefinitions[i].Name + ";");
                            firstFlag = false;
                        }
                        else
                        {
                            codeBuilder.AppendLine("." + Uid + "_" + _pinDefinitions[i].Name + ";");
                            // Later targets each get a numbered pc_params_ch section, counted from
                            // 0 as in the two-IO handler.
                            codeBuilder.AppendLine(".pc_params_ch" + (pcRCount++).ToString(CultureInfo.CurrentCulture) + ": section(DATA)align(1);");
                        }
                    }
                }
                codeBuilder.AppendLine("    NOP; NOP;");
                // The single-repetition pointer setup names _codeIntCaller with the plain Uid
                // label.
                codeBuilder.AppendLine("    address_2_ptr_of(._codeIntCaller)= _" + Uid + ",NA,RESET(1);");
                codeBuilder.AppendLine(".params: section(DATA)align(1);");
                codeBuilder.AppendLine(".state: section(DATA)align(1);");
                codeBuilder.AppendLine(".state32: section(DATA)align(1);");
                codeBuilder.AppendLine(".scratch0: section(DATA)align(1);");
                codeBuilder.AppendLine(".circ32: section(DATA)align(1);");
                codeBuilder.AppendLine(".circ32: section(DATA)align(32);");
                codeBuilder.AppendLine("    rframe;");
                codeBuilder.AppendLine(".scratch2: section(DATA)align(1);");
                codeBuilder.AppendLine(Uid + "_codeIO: section(PROGRAM)PACKING(1);");
                codeBuilder.AppendLine(".scratch1: section(DATA)align(1);");
                // Both comment lines in this branch use the scratch and state labels, each
                // followed by the comment text.
                codeBuilder.AppendLine("/* scratch " + comment + " */");
                codeBuilder.AppendLine("/* state " + comment + " */");
            }
            else
            {
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        if (firstFlag)
                        {
                            codeBuilder.AppendLine("    call x^" + Uid + "_" + _pinDefinitions[i].Name + ";");
                            firstFlag = false;
                        }
                        else
                        {
                            codeBuilder.AppendLine("." + Uid + "_" + _pinDefinitions[i].Name + ";");
                            codeBuilder.AppendLine(".pc_params_ch" + (pcRCount++).ToString(CultureInfo.CurrentCulture) + ": section(DATA)align(1);");
                        }
                    }
                }
                codeBuilder.AppendLine(".pc_params: section(DATA)fillz,align(1);");
                codeBuilder.AppendLine("_dqnuken:");
                codeBuilder.AppendLine("/* fillz scratch" + (-5 * RepCount).ToString(CultureInfo.InvariantCulture) + " */");
                // The multi-repetition pointer setup names the same _codeIntCaller section, with
                // the Uid_circBuf_I label.
                codeBuilder.AppendLine("    address_2_ptr_of(._codeIntCaller)= _" + Uid + "_circBuf_I,NA,RESET(1);");
                codeBuilder.AppendLine(".params: section(DATA)align(1), fillz;");
                codeBuilder.AppendLine(".state: section(DATA)align(1), fillz;");
                codeBuilder.AppendLine(".state32: section(DATA)align(1), fillz;");
                codeBuilder.AppendLine("    dag1_circbuf(_params, 5*" + RepCount.ToString(CultureInfo.CurrentCulture) + ") = ." + Uid + "_circBuf,NA,RESET(1);");
                codeBuilder.AppendLine(".scratch0: section(DATA)scratch;");
                codeBuilder.AppendLine(".scratch0: section(DATA)align(1), fillz;");
                codeBuilder.AppendLine(".scratch0: section(DATA)align(1);");
                codeBuilder.AppendLine(".circ32: section(DATA)align(1), fillz;");
                codeBuilder.AppendLine(Uid + "_codeIntDummy: section(PROGRAM)PACKING(1);");
                codeBuilder.AppendLine("    rframe; nop;");
                codeBuilder.AppendLine(".scratch1: section(DATA)align(1), fillz;");
                codeBuilder.AppendLine(Uid + "_circ32: section(DATA)scratch;");
                codeBuilder.AppendLine(".scratch1: section(DATA)align(1);");
                codeBuilder.AppendLine("/* scratch " + comment + " */");
                codeBuilder.AppendLine("/* scratch" + (5 * RepCount).ToString(CultureInfo.CurrentCulture) + " " + comment + " */");
            }
            return codeBuilder.ToString();
        }

        /// <summary>
        /// Fixed four-IO handler: the three-IO pattern plus an extra linking line, so each block
        /// takes four pins at every second position. The single-repetition tail adds a Uid_CoeffIO2
        /// section and one state comment.
        /// </summary>
        private string HandleFix_CirC4(bool forClassic, string comment)
        {
            StringBuilder codeBuilder = new StringBuilder();
            if (this.RepCount == 1)
            {
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        // From a target at t the block names pins t, t+2, t+4 and t+6, and the
                        // scan resumes at t+8. With eight pins and a target at 0, one block uses
                        // pins 0, 2, 4 and 6, and then the loop ends.
                        codeBuilder.AppendLine("    call _" + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        i++;
                        // The second pin of the block gets an assign line in the single-repetition
                        // form.
                        codeBuilder.AppendLine("assign(_" + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        i++;
                        codeBuilder.AppendLine("    address_2_ptr_of(." + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        i++;
                        codeBuilder.AppendLine("    dag1_circbuf(." + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        codeBuilder.AppendLine("    jump _dqnuken;");
                        codeBuilder.AppendLine("    NOP; NOP;");
                        // forClassic adds one assign(_524320_?) line per block, before the rti.
                        if (forClassic)
                        {
                            codeBuilder.AppendLine("assign(_524320_?);/*Pointer Register # PCLinkCallerChIndex,ChannelIndex*/");
                        }
                        codeBuilder.AppendLine("    rti; nop;");
                    }
                }
                // The single-repetition tail points _codeIO at the plain Uid label.
                codeBuilder.AppendLine("    address_2_ptr_of(._codeIO) = _" + Uid + ",NA,RESET(1);");
                codeBuilder.AppendLine(".params: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine(".state: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine(".state32: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine(".scratch0: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine(".scratch1: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine(".circ32: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine(".CoeffIO1: section(DATA)scratch;");
                codeBuilder.AppendLine(".scratch2: section(DATA)scratch;");
                // The CoeffIO2 section is named with the Uid prefix, whereas CoeffIO1 above keeps
                // a leading dot.
                codeBuilder.AppendLine(Uid + "_CoeffIO2: section(DATA)align(1);");
                codeBuilder.AppendLine(".scratch2: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine("/* state " + comment + " */");
                if (forClassic)
                {
                    codeBuilder.AppendLine("assign(_524320_?);/*Pointer Register # PCLinkCallerChIndex,ChannelIndex*/");
                }
            }
            else
            {
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        // In the multi-repetition form the first pin gets the "x^" call, and the
                        // next two get address_2_ptr_of lines instead of assign.
                        codeBuilder.AppendLine("    call x^" + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        i++;
                        codeBuilder.AppendLine("address_2_ptr_of(." + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        i++;
                        codeBuilder.AppendLine("    address_2_ptr_of(." + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        i++;
                        codeBuilder.AppendLine("    dag1_circbuf(." + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        codeBuilder.AppendLine("    jump _dqnuken;");
                        // Repeated for each block, with the negative count formatted in the
                        // invariant culture.
                        codeBuilder.AppendLine("/* fillz scratch" + (-5 * RepCount).ToString(CultureInfo.InvariantCulture) + " */");
                        if (forClassic)
                        {
                            codeBuilder.AppendLine("assign(_524320_?);/*Pointer Register # PCLinkCallerChIndex,ChannelIndex*/");
                        }
                        codeBuilder.AppendLine("    rti; nop;");
                    }
                }
                codeBuilder.AppendLine(".pc_params: section(DATA)align(1) fillz;");
                // The multi-repetition tail points _codeIO at Uid followed by _circBuf_I.
                codeBuilder.AppendLine("    address_2_ptr_of(._codeIO) = _" + Uid + "_circBuf_I,NA,RESET(1);");
                codeBuilder.AppendLine(".params: section(DATA)scratch, align(1);");
                codeBuilder.AppendLine(".state: section(DATA)scratch, align(1);");
                codeBuilder.AppendLine(".state32: section(DATA)scratch, align(1);");
                codeBuilder.AppendLine("    dag1_circbuf(_params, 5*" + RepCount.ToString(CultureInfo.CurrentCulture) + ") = ." + Uid + "_circBuf,NA,RESET(1);");
                codeBuilder.AppendLine(".scratch0: section(DATA)scratch;");
                codeBuilder.AppendLine(".scratch1: section(DATA)scratch, align(1);");
                codeBuilder.AppendLine(".scratch0: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine(".circ32: section(DATA)scratch, align(1);");
                codeBuilder.AppendLine(Uid + "_CoeffIO1: section(DATA)align(1);");
                codeBuilder.AppendLine(".CoeffIO2: section(DATA)scratch;");
                codeBuilder.AppendLine(".scratch2: section(DATA)scratch, align(1);");
                codeBuilder.AppendLine(Uid + "_CoeffIO1: section(DATA)scratch;");
                codeBuilder.AppendLine(".scratch2: section(DATA)scratch, fillz;");
                // A single comment line closes the multi-repetition text, before the optional
                // forClassic assign.
                codeBuilder.AppendLine("/* scratch" + (5 * RepCount).ToString(CultureInfo.CurrentCulture) + " " + comment + " */");
                if (forClassic)
                {
                    codeBuilder.AppendLine("assign(_524320_?);/*Pointer Register # PCLinkCallerChIndex,ChannelIndex*/");
                }
            }
            return codeBuilder.ToString();
        }

        /// <summary>
        /// Float four-IO handler with the float two-IO structure. The pointer setup names
        /// _codeIntDummy, and the comment lines are labelled circ32 with either state or a scratch
        /// count. Only the comment argument changes its output.
        /// </summary>
        private string HandleFlt_CirC4(bool forClassic, string comment)
        {
            StringBuilder codeBuilder = new StringBuilder();
            int pcRCount = 0;
            bool firstFlag = true;
            if (this.RepCount == 1)
            {
                codeBuilder.AppendLine(".pc_params: section(DATA)fillz,align(1);");
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        if (firstFlag)
                        {
                            codeBuilder.AppendLine("    call _" + Uid + "_" + _pinDefinitions[i].Name + ";");
                            firstFlag = false;
                        }
                        else
                        {
                            codeBuilder.AppendLine("." + Uid + "_" + _pinDefinitions[i].Name + ";");
                            // Each target after the first adds a numbered channel section,
                            // starting at pc_params_ch0.
                            codeBuilder.AppendLine(".pc_params_ch" + (pcRCount++).ToString(CultureInfo.CurrentCulture) + ": section(DATA)align(1);");
                        }
                    }
                }
                codeBuilder.AppendLine("    NOP; NOP;");
                // The single-repetition pointer setup names _codeIntDummy with the plain Uid
                // label.
                codeBuilder.AppendLine("    address_2_ptr_of(._codeIntDummy)= _" + Uid + ",NA,RESET(1);");
                codeBuilder.AppendLine(".params: section(DATA)align(1);");
                codeBuilder.AppendLine(".state: section(DATA)align(1);");
                codeBuilder.AppendLine(".state32: section(DATA)align(1);");
                codeBuilder.AppendLine(".scratch0: section(DATA)align(1);");
                codeBuilder.AppendLine(".circ32: section(DATA)align(1);");
                codeBuilder.AppendLine(".circ32: section(DATA)align(32);");
                codeBuilder.AppendLine("    rframe;");
                codeBuilder.AppendLine(".scratch2: section(DATA)align(1);");
                codeBuilder.AppendLine(Uid + "_codeIO: section(PROGRAM)PACKING(1);");
                codeBuilder.AppendLine(".scratch1: section(DATA)align(1);");
                // The comment lines in this branch are labelled circ32 and state.
                codeBuilder.AppendLine("/* circ32 " + comment + " */");
                codeBuilder.AppendLine("/* state " + comment + " */");
            }
            else
            {
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        if (firstFlag)
                        {
                            codeBuilder.AppendLine("    call x^" + Uid + "_" + _pinDefinitions[i].Name + ";");
                            firstFlag = false;
                        }
                        else
                        {
                            codeBuilder.AppendLine("." + Uid + "_" + _pinDefinitions[i].Name + ";");
                            codeBuilder.AppendLine(".pc_params_ch" + (pcRCount++).ToString(CultureInfo.CurrentCulture) + ": section(DATA)align(1);");
                        }
                    }
                }
                codeBuilder.AppendLine(".pc_params: section(DATA)fillz,align(1);");
                codeBuilder.AppendLine("_dqnuken:");
                codeBuilder.AppendLine("/* fillz scratch" + (-5 * RepCount).ToString(CultureInfo.InvariantCulture) + " */");
                // The multi-repetition pointer setup names _codeIntDummy with the Uid_circBuf_I
                // label.
                codeBuilder.AppendLine("    address_2_ptr_of(._codeIntDummy)= _" + Uid + "_circBuf_I,NA,RESET(1);");
                codeBuilder.AppendLine(".params: section(DATA)align(1), fillz;");
                codeBuilder.AppendLine(".state: section(DATA)align(1), fillz;");
                codeBuilder.AppendLine(".state32: section(DATA)align(1), fillz;");
                codeBuilder.AppendLine("    dag1_circbuf(_params, 5*" + RepCount.ToString(CultureInfo.CurrentCulture) + ") = ." + Uid + "_circBuf,NA,RESET(1);");
                codeBuilder.AppendLine(".scratch0: section(DATA)scratch;");
                codeBuilder.AppendLine(".scratch0: section(DATA)align(1), fillz;");
                codeBuilder.AppendLine(".scratch0: section(DATA)align(1);");
                codeBuilder.AppendLine(".circ32: section(DATA)align(1), fillz;");
                codeBuilder.AppendLine(Uid + "_codeIntDummy: section(PROGRAM)PACKING(1);");
                codeBuilder.AppendLine("    rframe; nop;");
                codeBuilder.AppendLine(".scratch1: section(DATA)align(1), fillz;");
                codeBuilder.AppendLine(Uid + "_circ32: section(DATA)scratch;");
                codeBuilder.AppendLine(".scratch1: section(DATA)align(1);");
                codeBuilder.AppendLine("/* circ32 " + comment + " */");
                codeBuilder.AppendLine("/* scratch" + (5 * RepCount).ToString(CultureInfo.CurrentCulture) + " " + comment + " */");
            }
            return codeBuilder.ToString();
        }

        /// <summary>
        /// Fixed five-IO handler. Each block takes five pins at every second position and, unlike
        /// the lower counts, has no call line: the single-repetition form opens with assign and the
        /// multi-repetition form with address_2_ptr_of. Each block also adds a dag2 line, a RAMINIT
        /// variable line and a scratch2a section.
        /// </summary>
        private string HandleFix_CirC5(bool forClassic, string comment)
        {
            StringBuilder codeBuilder = new StringBuilder();
            if (this.RepCount == 1)
            {
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        // Pins t, t+2, t+4, t+6 and t+8 feed the five lines, and the scan resumes
                        // at t+10; a target at index 1 therefore needs entries up to index 9.
                        codeBuilder.AppendLine("assign(_" + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        i++;
                        codeBuilder.AppendLine("    address_2_ptr_of(." + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        i++;
                        codeBuilder.AppendLine("    dag1_circbuf(." + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        i++;
                        // The fourth pin of the block gets a dag2_circbuf line, which blocks for
                        // fewer than five IOs do not have.
                        codeBuilder.AppendLine("    dag2_circbuf(." + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        i++;
                        // The RAMINIT line starts with six spaces and names the fifth pin of the
                        // block.
                        codeBuilder.AppendLine("      .VAR/DM/SCRATCH/RAMINIT(_" + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        codeBuilder.AppendLine("    jump _dqnuken;");
                        codeBuilder.AppendLine("    NOP; NOP;");
                        if (forClassic)
                        {
                            codeBuilder.AppendLine("assign(_524320_?);/*Pointer Register # PCLinkCallerChIndex,ChannelIndex*/");
                        }
                        codeBuilder.AppendLine("    rti; nop;");
                        // scratch2a is declared inside the block, so two blocks give two scratch2a
                        // lines.
                        codeBuilder.AppendLine(".scratch2a: section(DATA)scratch;");
                    }
                }
                // The single-repetition tail points _codeIntCaller at the plain Uid label.
                codeBuilder.AppendLine("    address_2_ptr_of(._codeIntCaller)= _" + Uid + ",NA,RESET(1);");
                codeBuilder.AppendLine(".params: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine(".state: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine(".state32: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine(".scratch0: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine(".scratch1: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine(".circ32: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine(".CoeffIO1: section(DATA)align(1);");
                codeBuilder.AppendLine(".scratch2: section(DATA)scratch;");
                // Here Uid_CoeffIO2 is declared with the scratch attribute; the six-IO handler
                // uses align(1) at the same spot.
                codeBuilder.AppendLine(Uid + "_CoeffIO2: section(DATA)scratch;");
                codeBuilder.AppendLine(".scratch2: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine("/* state " + comment + " */");
                // Two comment lines close the single-repetition text, labelled state and scratch2.
                codeBuilder.AppendLine("/* scratch2 " + comment + " */");
            }
            else
            {
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        // The multi-repetition block opens with address_2_ptr_of for the target
                        // pin and then follows the same stride of two.
                        codeBuilder.AppendLine("address_2_ptr_of(." + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        i++;
                        codeBuilder.AppendLine("    address_2_ptr_of(." + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        i++;
                        codeBuilder.AppendLine("    dag1_circbuf(." + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        i++;
                        codeBuilder.AppendLine("    dag2_circbuf(." + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        i++;
                        codeBuilder.AppendLine("      .VAR/DM/SCRATCH/RAMINIT(_" + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        codeBuilder.AppendLine("    jump _dqnuken;");
                        codeBuilder.AppendLine("/* fillz scratch" + (-5 * RepCount).ToString(CultureInfo.InvariantCulture) + " */");
                        if (forClassic)
                        {
                            codeBuilder.AppendLine("assign(_524320_?);/*Pointer Register # PCLinkCallerChIndex,ChannelIndex*/");
                        }
                        codeBuilder.AppendLine("    rti; nop;");
                        codeBuilder.AppendLine(".scratch2a: section(DATA)scratch;");
                    }
                }
                codeBuilder.AppendLine(".pc_params: section(DATA)align(1) fillz;");
                // The multi-repetition tail points _codeIntCaller at Uid followed by _circBuf_I.
                codeBuilder.AppendLine("    address_2_ptr_of(._codeIntCaller)= _" + Uid + "_circBuf_I,NA,RESET(1);");
                codeBuilder.AppendLine(".params: section(DATA)scratch, align(1);");
                codeBuilder.AppendLine(".state: section(DATA)scratch, align(1);");
                codeBuilder.AppendLine(".state32: section(DATA)scratch, align(1);");
                codeBuilder.AppendLine("    dag1_circbuf(_params, 5*" + RepCount.ToString(CultureInfo.CurrentCulture) + ") = ." + Uid + "_circBuf,NA,RESET(1);");
                codeBuilder.AppendLine(".scratch0: section(DATA)scratch;");
                codeBuilder.AppendLine(".scratch1: section(DATA)scratch, align(1);");
                codeBuilder.AppendLine(".scratch0: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine(".circ32: section(DATA)scratch, align(1);");
                codeBuilder.AppendLine(Uid + "_CoeffIO1: section(DATA)align(1);");
                codeBuilder.AppendLine(".CoeffIO2: section(DATA)align(1);");
                codeBuilder.AppendLine(".scratch2: section(DATA)scratch, align(1);");
                codeBuilder.AppendLine(Uid + "_CoeffIO1: section(DATA)scratch;");
                codeBuilder.AppendLine(".scratch2: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine("/* scratch" + (5 * RepCount).ToString(CultureInfo.CurrentCulture) + " " + comment + " */");
                // The text ends with two comment lines, one with the 5*RepCount count and one
                // labelled scratch2b.
                codeBuilder.AppendLine("/* scratch2b " + comment + " */");
            }
            return codeBuilder.ToString();
        }

        /// <summary>
        /// Float five-IO handler with the float two-IO structure. The pointer setup names
        /// _pc_params, and the comment lines are labelled pc_params with either state or a scratch
        /// count. Only the comment argument changes its output.
        /// </summary>
        private string HandleFlt_CirC5(bool forClassic, string comment)
        {
            StringBuilder codeBuilder = new StringBuilder();
            int pcRCount = 0;
            bool firstFlag = true;
            if (this.RepCount == 1)
            {
                codeBuilder.AppendLine(".pc_params: section(DATA)fillz,align(1);");
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        if (firstFlag)
                        {
                            codeBuilder.AppendLine("    call _" + Uid + "_" + _pinDefinitions[i].Name + ";");
                            firstFlag = false;
                        }
                        else
                        {
                            codeBuilder.AppendLine("." + Uid + "_" + _pinDefinitions[i].Name + ";");
                            // Channel sections count from 0 for each target after the first.
                            codeBuilder.AppendLine(".pc_params_ch" + (pcRCount++).ToString(CultureInfo.CurrentCulture) + ": section(DATA)align(1);");
                        }
                    }
                }
                codeBuilder.AppendLine("    NOP; NOP;");
                // The single-repetition pointer setup names _pc_params with the plain Uid label.
                codeBuilder.AppendLine("    address_2_ptr_of(._pc_params)= _" + Uid + ",NA,RESET(1);");
                codeBuilder.AppendLine(".params: section(DATA)align(1);");
                codeBuilder.AppendLine(".state: section(DATA)align(1);");
                codeBuilder.AppendLine(".state32: section(DATA)align(1);");
                codeBuilder.AppendLine(".scratch0: section(DATA)align(1);");
                codeBuilder.AppendLine(".circ32: section(DATA)align(1);");
                codeBuilder.AppendLine(".circ32: section(DATA)align(32);");
                codeBuilder.AppendLine("    rframe;");
                codeBuilder.AppendLine(".scratch2: section(DATA)align(1);");
                codeBuilder.AppendLine(Uid + "_codeIO: section(PROGRAM)PACKING(1);");
                codeBuilder.AppendLine(".scratch1: section(DATA)align(1);");
                // The comment lines in this branch are labelled pc_params and state.
                codeBuilder.AppendLine("/* pc_params " + comment + " */");
                codeBuilder.AppendLine("/* state " + comment + " */");
            }
            else
            {
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        if (firstFlag)
                        {
                            codeBuilder.AppendLine("    call x^" + Uid + "_" + _pinDefinitions[i].Name + ";");
                            firstFlag = false;
                        }
                        else
                        {
                            codeBuilder.AppendLine("." + Uid + "_" + _pinDefinitions[i].Name + ";");
                            codeBuilder.AppendLine(".pc_params_ch" + (pcRCount++).ToString(CultureInfo.CurrentCulture) + ": section(DATA)align(1);");
                        }
                    }
                }
                codeBuilder.AppendLine(".pc_params: section(DATA)fillz,align(1);");
                codeBuilder.AppendLine("_dqnuken:");
                codeBuilder.AppendLine("/* fillz scratch" + (-5 * RepCount).ToString(CultureInfo.InvariantCulture) + " */");
                // The multi-repetition pointer setup names _pc_params with the Uid_circBuf_I
                // label.
                codeBuilder.AppendLine("    address_2_ptr_of(._pc_params)= _" + Uid + "_circBuf_I,NA,RESET(1);");
                codeBuilder.AppendLine(".params: section(DATA)align(1), fillz;");
                codeBuilder.AppendLine(".state: section(DATA)align(1), fillz;");
                codeBuilder.AppendLine(".state32: section(DATA)align(1), fillz;");
                codeBuilder.AppendLine("    dag1_circbuf(_params, 5*" + RepCount.ToString(CultureInfo.CurrentCulture) + ") = ." + Uid + "_circBuf,NA,RESET(1);");
                codeBuilder.AppendLine(".scratch0: section(DATA)scratch;");
                codeBuilder.AppendLine(".scratch0: section(DATA)align(1), fillz;");
                codeBuilder.AppendLine(".scratch0: section(DATA)align(1);");
                codeBuilder.AppendLine(".circ32: section(DATA)align(1), fillz;");
                codeBuilder.AppendLine(Uid + "_codeIntDummy: section(PROGRAM)PACKING(1);");
                codeBuilder.AppendLine("    rframe; nop;");
                codeBuilder.AppendLine(".scratch1: section(DATA)align(1), fillz;");
                codeBuilder.AppendLine(Uid + "_circ32: section(DATA)scratch;");
                codeBuilder.AppendLine(".scratch1: section(DATA)align(1);");
                codeBuilder.AppendLine("/* pc_params " + comment + " */");
                codeBuilder.AppendLine("/* scratch" + (5 * RepCount).ToString(CultureInfo.CurrentCulture) + " " + comment + " */");
            }
            return codeBuilder.ToString();
        }

        /// <summary>
        /// Fixed six-IO handler: the five-IO block with a leading call line, so each block covers
        /// six pins, t through t+10 in steps of two, and the scan resumes at t+12. The tails match
        /// the five-IO ones, except that the single-repetition tail declares Uid_CoeffIO2 with
        /// align(1).
        /// </summary>
        private string HandleFix_CirC6(bool forClassic, string comment)
        {
            StringBuilder codeBuilder = new StringBuilder();
            if (this.RepCount == 1)
            {
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        // The call line takes pin t; the assign, pointer, dag1, dag2 and RAMINIT
                        // lines follow at t+2 through t+10.
                        codeBuilder.AppendLine("    call _" + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        i++;
                        codeBuilder.AppendLine("assign(_" + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        i++;
                        codeBuilder.AppendLine("    address_2_ptr_of(." + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        i++;
                        codeBuilder.AppendLine("    dag1_circbuf(." + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        i++;
                        codeBuilder.AppendLine("    dag2_circbuf(." + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        i++;
                        // The sixth pin of the block, at t+10, gets the RAMINIT variable line.
                        codeBuilder.AppendLine("      .VAR/DM/SCRATCH/RAMINIT(_" + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        codeBuilder.AppendLine("    jump _dqnuken;");
                        codeBuilder.AppendLine("    NOP; NOP;");
                        if (forClassic)
                        {
                            codeBuilder.AppendLine("assign(_524320_?);/*Pointer Register # PCLinkCallerChIndex,ChannelIndex*/");
                        }
                        codeBuilder.AppendLine("    rti; nop;");
                        // Each block declares its own scratch2a section, as in the five-IO
                        // handler.
                        codeBuilder.AppendLine(".scratch2a: section(DATA)scratch;");
                    }
                }
                // The single-repetition tail points _codeIntCaller at the plain Uid label.
                codeBuilder.AppendLine("    address_2_ptr_of(._codeIntCaller)= _" + Uid + ",NA,RESET(1);");
                codeBuilder.AppendLine(".params: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine(".state: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine(".state32: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine(".scratch0: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine(".scratch1: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine(".circ32: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine(".CoeffIO1: section(DATA)align(1);");
                codeBuilder.AppendLine(".scratch2: section(DATA)scratch;");
                codeBuilder.AppendLine(Uid + "_CoeffIO2: section(DATA)align(1);");
                codeBuilder.AppendLine(".scratch2: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine("/* state " + comment + " */");
                // The single-repetition text closes with comment lines labelled state and
                // scratch2.
                codeBuilder.AppendLine("/* scratch2 " + comment + " */");
            }
            else
            {
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        // The multi-repetition block uses the "x^" call for pin t and
                        // address_2_ptr_of for pins t+2 and t+4.
                        codeBuilder.AppendLine("    call x^" + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        i++;
                        codeBuilder.AppendLine("address_2_ptr_of(." + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        i++;
                        codeBuilder.AppendLine("    address_2_ptr_of(." + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        i++;
                        codeBuilder.AppendLine("    dag1_circbuf(." + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        i++;
                        codeBuilder.AppendLine("    dag2_circbuf(." + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        i++;
                        codeBuilder.AppendLine("      .VAR/DM/SCRATCH/RAMINIT(_" + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        codeBuilder.AppendLine("    jump _dqnuken;");
                        // Repeated once per block, in the invariant culture.
                        codeBuilder.AppendLine("/* fillz scratch" + (-5 * RepCount).ToString(CultureInfo.InvariantCulture) + " */");
                        if (forClassic)
                        {
                            codeBuilder.AppendLine("assign(_524320_?);/*Pointer Register # PCLinkCallerChIndex,ChannelIndex*/");
                        }
                        codeBuilder.AppendLine("    rti; nop;");
                        codeBuilder.AppendLine(".scratch2a: section(DATA)scratch;");
                    }
                }
                // The multi-repetition tail starts with pc_params, then points _codeIntCaller at
                // Uid followed by _circBuf_I.
                codeBuilder.AppendLine(".pc_params: section(DATA)align(1) fillz;");
                codeBuilder.AppendLine("    address_2_ptr_of(._codeIntCaller)= _" + Uid + "_circBuf_I,NA,RESET(1);");
                codeBuilder.AppendLine(".params: section(DATA)scratch, align(1);");
                codeBuilder.AppendLine(".state: section(DATA)scratch, align(1);");
                codeBuilder.AppendLine(".state32: section(DATA)scratch, align(1);");
                codeBuilder.AppendLine("    dag1_circbuf(_params, 5*" + RepCount.ToString(CultureInfo.CurrentCulture) + ") = ." + Uid + "_circBuf,NA,RESET(1);");
                codeBuilder.AppendLine(".scratch0: section(DATA)scratch;");
                codeBuilder.AppendLine(".scratch1: section(DATA)scratch, align(1);");
                codeBuilder.AppendLine(".scratch0: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine(".circ32: section(DATA)scratch, align(1);");
                codeBuilder.AppendLine(Uid + "_CoeffIO1: section(DATA)align(1);");
                codeBuilder.AppendLine(".CoeffIO2: section(DATA)align(1);");
                codeBuilder.AppendLine(".scratch2: section(DATA)scratch, align(1);");
                codeBuilder.AppendLine(Uid + "_CoeffIO1: section(DATA)scratch;");
                codeBuilder.AppendLine(".scratch2: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine("/* scratch" + (5 * RepCount).ToString(CultureInfo.CurrentCulture) + " " + comment + " */");
                // Ends with the scratch count line and a scratch2b comment line.
                codeBuilder.AppendLine("/* scratch2b " + comment + " */");
            }
            return codeBuilder.ToString();
        }

        /// <summary>
        /// Fixed seven-IO handler. Like the five-IO one it opens each block without a call line,
        /// and it adds a fillz variable line and a "de." line, covering seven pins t through t+12
        /// and resuming at t+14. Each block declares both scratch2a and scratch2b, and the tail
        /// points at _codeIntDummy.
        /// </summary>
        private string HandleFix_CirC7(bool forClassic, string comment)
        {
            StringBuilder codeBuilder = new StringBuilder();
            if (this.RepCount == 1)
            {
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        // The target pin at t opens with an assign line; the remaining six lines
                        // take pins t+2 through t+12.
                        codeBuilder.AppendLine("assign(_" + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        i++;
                        codeBuilder.AppendLine("    address_2_ptr_of(." + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        i++;
                        codeBuilder.AppendLine("    dag1_circbuf(." + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        i++;
                        codeBuilder.AppendLine("    dag2_circbuf(." + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        i++;
                        codeBuilder.AppendLine("      .VAR/DM/SCRATCH/RAMINIT(_" + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        i++;
                        // The sixth pin of the block gets a fillz variable line, which the six-IO
                        // block does not have.
                        codeBuilder.AppendLine("      .VAR/DM/SCRATCH/fillz _" + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        i++;
                        // The seventh pin, at t+12, gets a line that starts with "de." and carries
                        // the Uid and pin name.
                        codeBuilder.AppendLine("de." + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        codeBuilder.AppendLine("    jump _dqnuken;");
                        codeBuilder.AppendLine("    NOP; NOP;");
                        if (forClassic)
                        {
                            codeBuilder.AppendLine("assign(_524320_?);/*Pointer Register # PCLinkCallerChIndex,ChannelIndex*/");
                        }
                        codeBuilder.AppendLine("    rti; nop;");
                        codeBuilder.AppendLine(".scratch2a: section(DATA)scratch;");
                        // Each block declares scratch2b as well as scratch2a.
                        codeBuilder.AppendLine(".scratch2b: section(DATA)scratch;");
                    }
                }
                // The single-repetition tail points _codeIntDummy at the plain Uid label.
                codeBuilder.AppendLine("    address_2_ptr_of(._codeIntDummy)= _" + Uid + ",NA,RESET(1);");
                codeBuilder.AppendLine(".params: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine(".state: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine(".state32: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine(".scratch0: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine(".scratch1: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine(".circ32: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine(".CoeffIO1: section(DATA)align(1);");
                codeBuilder.AppendLine(".scratch2: section(DATA)scratch;");
                codeBuilder.AppendLine(Uid + "_CoeffIO2: section(DATA)scratch;");
                codeBuilder.AppendLine(".scratch2: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine("/* scratch2a " + comment + " */");
                // Comment lines labelled scratch2a and codeIO close the single-repetition text.
                codeBuilder.AppendLine("/* codeIO " + comment + " */");
            }
            else
            {
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        // The multi-repetition block opens with address_2_ptr_of for the target
                        // pin, then follows the same seven-pin stride.
                        codeBuilder.AppendLine("address_2_ptr_of(." + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        i++;
                        codeBuilder.AppendLine("    address_2_ptr_of(." + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        i++;
                        codeBuilder.AppendLine("    dag1_circbuf(." + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        i++;
                        codeBuilder.AppendLine("    dag2_circbuf(." + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        i++;
                        codeBuilder.AppendLine("      .VAR/DM/SCRATCH/RAMINIT(_" + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        i++;
                        codeBuilder.AppendLine("      .VAR/DM/SCRATCH/fillz _" + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        i++;
                        codeBuilder.AppendLine("de." + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        codeBuilder.AppendLine("    jump _dqnuken;");
                        codeBuilder.AppendLine("/* fillz scratch" + (-5 * RepCount).ToString(CultureInfo.InvariantCulture) + " */");
                        if (forClassic)
                        {
                            codeBuilder.AppendLine("assign(_524320_?);/*Pointer Register # PCLinkCallerChIndex,ChannelIndex*/");
                        }
                        codeBuilder.AppendLine("    rti; nop;");
                        codeBuilder.AppendLine(".scratch2a: section(DATA)scratch;");
                        codeBuilder.AppendLine(".scratch2b: section(DATA)scratch;");
                    }
                }
                // The multi-repetition tail points _codeIntDummy at Uid followed by _circBuf_I.
                codeBuilder.AppendLine(".pc_params: section(DATA)align(1) fillz;");
                codeBuilder.AppendLine("    address_2_ptr_of(._codeIntDummy)= _" + Uid + "_circBuf_I,NA,RESET(1);");
                codeBuilder.AppendLine(".params: section(DATA)scratch, align(1);");
                codeBuilder.AppendLine(".state: section(DATA)scratch, align(1);");
                codeBuilder.AppendLine(".state32: section(DATA)scratch, align(1);");
                codeBuilder.AppendLine("    dag1_circbuf(_params, 5*" + RepCount.ToString(CultureInfo.CurrentCulture) + ") = ." + Uid + "_circBuf,NA,RESET(1);");
                codeBuilder.AppendLine(".scratch0: section(DATA)scratch;");
                codeBuilder.AppendLine(".scratch1: section(DATA)scratch, align(1);");
                codeBuilder.AppendLine(".scratch0: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine(".circ32: section(DATA)scratch, align(1);");
                codeBuilder.AppendLine(Uid + "_CoeffIO1: section(DATA)align(1);");
                codeBuilder.AppendLine(".CoeffIO2: section(DATA)align(1);");
                codeBuilder.AppendLine(".scratch2: section(DATA)scratch, align(1);");
                codeBuilder.AppendLine(Uid + "_CoeffIO1: section(DATA)scratch;");
                codeBuilder.AppendLine(".scratch2: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine("/* scratch" + (5 * RepCount).ToString(CultureInfo.CurrentCulture) + " " + comment + " */");
                // Ends with the scratch count line and a codeIO comment line.
                codeBuilder.AppendLine("/* codeIO " + comment + " */");
            }
            return codeBuilder.ToString();
        }

        /// <summary>
        /// Float seven-IO handler with the float two-IO structure. The pointer setup names _params,
        /// and the comment lines are labelled codeIntCaller with either scratch2a or a scratch
        /// count. Only the comment argument changes its output.
        /// </summary>
        private string HandleFlt_CirC7(bool forClassic, string comment)
        {
            StringBuilder codeBuilder = new StringBuilder();
            int pcRCount = 0;
            bool firstFlag = true;
            if (this.RepCount == 1)
            {
                codeBuilder.AppendLine(".pc_params: section(DATA)fillz,align(1);");
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        if (firstFlag)
                        {
                            codeBuilder.AppendLine("    call _" + Uid + "_" + _pinDefinitions[i].Name + ";");
                            firstFlag = false;
                        }
                        else
                        {
                            codeBuilder.AppendLine("." + Uid + "_" + _pinDefinitions[i].Name + ";");
                            // Channel sections count from 0 for each target after the first.
                            codeBuilder.AppendLine(".pc_params_ch" + (pcRCount++).ToString(CultureInfo.CurrentCulture) + ": section(DATA)align(1);");
                        }
                    }
                }
                codeBuilder.AppendLine("    NOP; NOP;");
                // The single-repetition pointer setup names _params with the plain Uid label.
                codeBuilder.AppendLine("    address_2_ptr_of(._params)= _" + Uid + ",NA,RESET(1);");
                codeBuilder.AppendLine(".params: section(DATA)align(1);");
                codeBuilder.AppendLine(".state: section(DATA)align(1);");
                codeBuilder.AppendLine(".state32: section(DATA)align(1);");
                codeBuilder.AppendLine(".scratch0: section(DATA)align(1);");
                codeBuilder.AppendLine(".circ32: section(DATA)align(1);");
                codeBuilder.AppendLine(".circ32: section(DATA)align(32);");
                codeBuilder.AppendLine("    rframe;");
                codeBuilder.AppendLine(".scratch2: section(DATA)align(1);");
                codeBuilder.AppendLine(Uid + "_codeIO: section(PROGRAM)PACKING(1);");
                codeBuilder.AppendLine(".scratch1: section(DATA)align(1);");
                // The comment lines in this branch are labelled codeIntCaller and scratch2a.
                codeBuilder.AppendLine("/* codeIntCaller " + comment + " */");
                codeBuilder.AppendLine("/* scratch2a " + comment + " */");
            }
            else
            {
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        if (firstFlag)
                        {
                            codeBuilder.AppendLine("    call x^" + Uid + "_" + _pinDefinitions[i].Name + ";");
                            firstFlag = false;
                        }
                        else
                        {
                            codeBuilder.AppendLine("." + Uid + "_" + _pinDefinitions[i].Name + ";");
                            codeBuilder.AppendLine(".pc_params_ch" + (pcRCount++).ToString(CultureInfo.CurrentCulture) + ": section(DATA)align(1);");
                        }
                    }
                }
                codeBuilder.AppendLine(".pc_params: section(DATA)fillz,align(1);");
                codeBuilder.AppendLine("_dqnuken:");
                codeBuilder.AppendLine("/* fillz scratch" + (-5 * RepCount).ToString(CultureInfo.InvariantCulture) + " */");
                // The multi-repetition pointer setup names _params with the Uid_circBuf_I label.
                codeBuilder.AppendLine("    address_2_ptr_of(._params)= _" + Uid + "_circBuf_I,NA,RESET(1);");
                codeBuilder.AppendLine(".params: section(DATA)align(1), fillz;");
                codeBuilder.AppendLine(".state: section(DATA)align(1), fillz;");
                codeBuilder.AppendLine(".state32: section(DATA)align(1), fillz;");
                codeBuilder.AppendLine("    dag1_circbuf(_params, 5*" + RepCount.ToString(CultureInfo.CurrentCulture) + ") = ." + Uid + "_circBuf,NA,RESET(1);");
                codeBuilder.AppendLine(".scratch0: section(DATA)scratch;");
                codeBuilder.AppendLine(".scratch0: section(DATA)align(1), fillz;");
                codeBuilder.AppendLine(".scratch0: section(DATA)align(1);");
                codeBuilder.AppendLine(".circ32: section(DATA)align(1), fillz;");
                codeBuilder.AppendLine(Uid + "_codeIntDummy: section(PROGRAM)PACKING(1);");
                codeBuilder.AppendLine("    rframe; nop;");
                codeBuilder.AppendLine(".scratch1: section(DATA)align(1), fillz;");
                codeBuilder.AppendLine(Uid + "_circ32: section(DATA)scratch;");
                codeBuilder.AppendLine(".scratch1: section(DATA)align(1);");
                codeBuilder.AppendLine("/* codeIntCaller " + comment + " */");
                codeBuilder.AppendLine("/* scratch" + (5 * RepCount).ToString(CultureInfo.CurrentCulture) + " " + comment + " */");
            }
            return codeBuilder.ToString();
        }

        /// <summary>
        /// Fixed eight-IO handler: the seven-IO block with a leading call line, so each block
        /// covers eight pins t through t+14 and the scan resumes at t+16. With sixteen pins and a
        /// target at 0, exactly one block is written and the scan ends.
        /// </summary>
        private string HandleFix_CirC8(bool forClassic, string comment)
        {
            StringBuilder codeBuilder = new StringBuilder();
            if (this.RepCount == 1)
            {
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        // The call line takes pin t, and each following line takes the pin two
                        // places further on, up to t+14 for the "de." line.
                        codeBuilder.AppendLine("    call _" + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        i++;
                        codeBuilder.AppendLine("assign(_" + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        i++;
                        codeBuilder.AppendLine("    address_2_ptr_of(." + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        i++;
                        codeBuilder.AppendLine("    dag1_circbuf(." + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        i++;
                        codeBuilder.AppendLine("    dag2_circbuf(." + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        i++;
                        codeBuilder.AppendLine("      .VAR/DM/SCRATCH/RAMINIT(_" + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        i++;
                        codeBuilder.AppendLine("      .VAR/DM/SCRATCH/fillz _" + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        i++;
                        // The last pin of the block, at t+14, gets the "de." line.
                        codeBuilder.AppendLine("de." + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        codeBuilder.AppendLine("    jump _dqnuken;");
                        codeBuilder.AppendLine("    NOP; NOP;");
                        if (forClassic)
                        {
                            // forClassic adds one assign(_524320_?) line per block, before the
                            // rti.
                            codeBuilder.AppendLine("assign(_524320_?);/*Pointer Register # PCLinkCallerChIndex,ChannelIndex*/");
                        }
                        codeBuilder.AppendLine("    rti; nop;");
                        codeBuilder.AppendLine(".scratch2a: section(DATA)scratch;");
                        codeBuilder.AppendLine(".scratch2b: section(DATA)scratch;");
                    }
                }
                // The single-repetition tail points _codeIntDummy at the plain Uid label.
                codeBuilder.AppendLine("    address_2_ptr_of(._codeIntDummy)= _" + Uid + ",NA,RESET(1);");
                codeBuilder.AppendLine(".params: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine(".state: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine(".state32: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine(".scratch0: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine(".scratch1: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine(".circ32: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine(".CoeffIO1: section(DATA)align(1);");
                codeBuilder.AppendLine(".scratch2: section(DATA)scratch;");
                codeBuilder.AppendLine(Uid + "_CoeffIO2: section(DATA)align(1);");
                codeBuilder.AppendLine(".scratch2: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine("/* scratch2a " + comment + " */");
                // Comment lines labelled scratch2a and codeIO close the single-repetition text.
                codeBuilder.AppendLine("/* codeIO " + comment + " */");
            }
            else
            {
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        // The multi-repetition block uses the "x^" call for pin t, then
                        // address_2_ptr_of for pins t+2 and t+4.
                        codeBuilder.AppendLine("    call x^" + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        i++;
                        codeBuilder.AppendLine("address_2_ptr_of(." + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        i++;
                        codeBuilder.AppendLine("    address_2_ptr_of(." + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        i++;
                        codeBuilder.AppendLine("    dag1_circbuf(." + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        i++;
                        codeBuilder.AppendLine("    dag2_circbuf(." + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        i++;
                        codeBuilder.AppendLine("      .VAR/DM/SCRATCH/RAMINIT(_" + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        i++;
                        codeBuilder.AppendLine("      .VAR/DM/SCRATCH/fillz _" + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        i++;
                        codeBuilder.AppendLine("de." + Uid + "_" + _pinDefinitions[i++].Name + ";");
                        codeBuilder.AppendLine("    jump _dqnuken;");
                        // Repeated once per block, in the invariant culture.
                        codeBuilder.AppendLine("/* fillz scratch" + (-5 * RepCount).ToString(CultureInfo.InvariantCulture) + " */");
                        if (forClassic)
                        {
                            codeBuilder.AppendLine("assign(_524320_?);/*Pointer Register # PCLinkCallerChIndex,ChannelIndex*/");
                        }
                        codeBuilder.AppendLine("    rti; nop;");
                        codeBuilder.AppendLine(".scratch2a: section(DATA)scratch;");
                        codeBuilder.AppendLine(".scratch2b: section(DATA)scratch;");
                    }
                }
                // The multi-repetition tail points _codeIntDummy at Uid followed by _circBuf_I.
                codeBuilder.AppendLine(".pc_params: section(DATA)align(1) fillz;");
                codeBuilder.AppendLine("    address_2_ptr_of(._codeIntDummy)= _" + Uid + "_circBuf_I,NA,RESET(1);");
                codeBuilder.AppendLine(".params: section(DATA)scratch, align(1);");
                codeBuilder.AppendLine(".state: section(DATA)scratch, align(1);");
                codeBuilder.AppendLine(".state32: section(DATA)scratch, align(1);");
                codeBuilder.AppendLine("    dag1_circbuf(_params, 5*" + RepCount.ToString(CultureInfo.CurrentCulture) + ") = ." + Uid + "_circBuf,NA,RESET(1);");
                codeBuilder.AppendLine(".scratch0: section(DATA)scratch;");
                codeBuilder.AppendLine(".scratch1: section(DATA)scratch, align(1);");
                codeBuilder.AppendLine(".scratch0: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine(".circ32: section(DATA)scratch, align(1);");
                codeBuilder.AppendLine(Uid + "_CoeffIO1: section(DATA)align(1);");
                codeBuilder.AppendLine(".CoeffIO2: section(DATA)align(1);");
                codeBuilder.AppendLine(".scratch2: section(DATA)scratch, align(1);");
                codeBuilder.AppendLine(Uid + "_CoeffIO1: section(DATA)scratch;");
                codeBuilder.AppendLine(".scratch2: section(DATA)scratch, fillz;");
                codeBuilder.AppendLine("/* scratch" + (5 * RepCount).ToString(CultureInfo.CurrentCulture) + " " + comment + " */");
                // Ends with the scratch count line and a codeIO comment line.
                codeBuilder.AppendLine("/* codeIO " + comment + " */");
            }
            return codeBuilder.ToString();
        }

        /// <summary>
        /// Float eight-IO handler with the float two-IO structure. The pointer setup names _state,
        /// and the comment lines are labelled codeIO with either scratch2a or a scratch count. Only
        /// the comment argument changes its output.
        /// </summary>
        private string HandleFlt_CirC8(bool forClassic, string comment)
        {
            StringBuilder codeBuilder = new StringBuilder();
            int pcRCount = 0;
            bool firstFlag = true;
            if (this.RepCount == 1)
            {
                codeBuilder.AppendLine(".pc_params: section(DATA)fillz,align(1);");
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        if (firstFlag)
                        {
                            codeBuilder.AppendLine("    call _" + Uid + "_" + _pinDefinitions[i].Name + ";");
                            firstFlag = false;
                        }
                        else
                        {
                            codeBuilder.AppendLine("." + Uid + "_" + _pinDefinitions[i].Name + ";");
                            // Channel sections count from 0 for each target after the first.
                            codeBuilder.AppendLine(".pc_params_ch" + (pcRCount++).ToString(CultureInfo.CurrentCulture) + ": section(DATA)align(1);");
                        }
                    }
                }
                codeBuilder.AppendLine("    NOP; NOP;");
                // The single-repetition pointer setup names _state with the plain Uid label.
                codeBuilder.AppendLine("    address_2_ptr_of(._state)= _" + Uid + ",NA,RESET(1);");
                codeBuilder.AppendLine(".params: section(DATA)align(1);");
                codeBuilder.AppendLine(".state: section(DATA)align(1);");
                codeBuilder.AppendLine(".state32: section(DATA)align(1);");
                codeBuilder.AppendLine(".scratch0: section(DATA)align(1);");
                codeBuilder.AppendLine(".circ32: section(DATA)align(1);");
                codeBuilder.AppendLine(".circ32: section(DATA)align(32);");
                codeBuilder.AppendLine("    rframe;");
                codeBuilder.AppendLine(".scratch2: section(DATA)align(1);");
                codeBuilder.AppendLine(Uid + "_codeIO: section(PROGRAM)PACKING(1);");
                codeBuilder.AppendLine(".scratch1: section(DATA)align(1);");
                // The comment lines in this branch are labelled codeIO and scratch2a.
                codeBuilder.AppendLine("/* codeIO " + comment + " */");
                codeBuilder.AppendLine("/* scratch2a " + comment + " */");
            }
            else
            {
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        if (firstFlag)
                        {
                            codeBuilder.AppendLine("    call x^" + Uid + "_" + _pinDefinitions[i].Name + ";");
                            firstFlag = false;
                        }
                        else
                        {
                            codeBuilder.AppendLine("." + Uid + "_" + _pinDefinitions[i].Name + ";");
                            codeBuilder.AppendLine(".pc_params_ch" + (pcRCount++).ToString(CultureInfo.CurrentCulture) + ": section(DATA)align(1);");
                        }
                    }
                }
                codeBuilder.AppendLine(".pc_params: section(DATA)fillz,align(1);");
                codeBuilder.AppendLine("_dqnuken:");
                codeBuilder.AppendLine("/* fillz scratch" + (-5 * RepCount).ToString(CultureInfo.InvariantCulture) + " */");
                // The multi-repetition pointer setup names _state with the Uid_circBuf_I label.
                codeBuilder.AppendLine("    address_2_ptr_of(._state)= _" + Uid + "_circBuf_I,NA,RESET(1);");
                codeBuilder.AppendLine(".params: section(DATA)align(1), fillz;");
                codeBuilder.AppendLine(".state: section(DATA)align(1), fillz;");
                codeBuilder.AppendLine(".state32: section(DATA)align(1), fillz;");
                codeBuilder.AppendLine("    dag1_circbuf(_params, 5*" + RepCount.ToString(CultureInfo.CurrentCulture) + ") = ." + Uid + "_circBuf,NA,RESET(1);");
                codeBuilder.AppendLine(".scratch0: section(DATA)scratch;");
                codeBuilder.AppendLine(".scratch0: section(DATA)align(1), fillz;");
                codeBuilder.AppendLine(".scratch0: section(DATA)align(1);");
                codeBuilder.AppendLine(".circ32: section(DATA)align(1), fillz;");
                codeBuilder.AppendLine(Uid + "_codeIntDummy: section(PROGRAM)PACKING(1);");
                codeBuilder.AppendLine("    rframe; nop;");
                codeBuilder.AppendLine(".scratch1: section(DATA)align(1), fillz;");
                codeBuilder.AppendLine(Uid + "_circ32: section(DATA)scratch;");
                codeBuilder.AppendLine(".scratch1: section(DATA)align(1);");
                codeBuilder.AppendLine("/* codeIO " + comment + " */");
                codeBuilder.AppendLine("/* scratch" + (5 * RepCount).ToString(CultureInfo.CurrentCulture) + " " + comment + " */");
            }
            // Returns the whole text. With no target pins it still holds pc_params and the tail
            // lines, because those are written outside the loop.
            return codeBuilder.ToString();
        }
        #endregion Helper Functions
    }
}
