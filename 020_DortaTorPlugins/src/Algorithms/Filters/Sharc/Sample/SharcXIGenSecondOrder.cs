/*
 * Reports memory sizes and generates target source text for a configurable second-order module
 * whose processing type is block. Each size getter and the code dispatcher re-read the precision
 * type from the base class into the shared precisionType field and branch on it, instead of
 * relying on a value stored earlier. IOCount selects a row for values 1 to 8, and RepCount scales
 * the sizes and chooses a single-rep or multi-rep branch in every builder. Both interface Code
 * getters go through GenSigSrc2o, which picks one of sixteen DCC builders; each builder appends
 * #define and .VAR lines to a StringBuilder.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Collections.Generic;

using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Events;
using System.Globalization;


namespace DortaTor.Plugins.Algorithms.Filters.Sharc.Sample
{
/// <summary>
/// Sealed plugin algorithm on top of GeneralSecondOrderAlgorithm that implements both target
/// interfaces. The two Code properties are explicit implementations, so the output depends on which
/// interface the caller holds. The size properties and Properties are public and shared by both
/// interfaces.
/// </summary>
public sealed class SharcXIGenSecondOrder : GeneralSecondOrderAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
{
    /// <summary>
    /// Scratch copy of the precision string. Every getter that branches on precision overwrites it
    /// first, so no method relies on a value left by an earlier call. It starts as an empty string
    /// until the first such read.
    /// </summary>
    private string precisionType;

    /// <summary>
    /// Row selector for the size tables and code builders. Values 1 through 8 have entries; any
    /// other value makes the switches return 0 or an empty string. It mirrors RepCount2 from the
    /// base class, which is a different value from RepCount, the multiplier used throughout.
    /// </summary>
    public int IOCount
    {
        get
        {
            return RepCount2;
        }
    }

    /// <summary>
    /// Registers one plugin-specific "Precision Type" setting and hands it to this class's own
    /// Configure override. That override forwards to the base and then runs the Pass Count check,
    /// which finds nothing to change because only the precision property is in these args.
    /// </summary>
    public SharcXIGenSecondOrder()
    {
        // Gives the field a non-null start before any getter overwrites it.
        precisionType = string.Empty;
        // The args object carries only this one new property, and Configure reads it through
        // NewProperties.
        var t = new PluginPropertyChangedEventArgs();
        // The default value is the first supported precision type, and the selectable items are
        // the full supported list converted to a List of object for ItemSource. If the supported
        // list is empty, ElementAt(0) throws ArgumentOutOfRangeException and construction fails.
        t.NewProperties.Add(new PluginProperty
        {
            Name = "Precision Type",
            Value = PrecisionTypesSupported.ElementAt(0),
            PropertyUsage = EPropertyUsage.ModuleSettings,
            PropertyType = EPluginPropertyType.PluginSpecific,
            UpdateDirection = EPropertyUpdateDirection.Samelevel,
            Description = "Input signal precision type. Only a 16-bit or 32-bit integers are possible. For 16-bit fixed point arithmetic, add a rounding and conversion stage.",
            ItemSource = PrecisionTypesSupported.ToList<object>()
        });
        // Calls this sealed class's own override rather than only the base, so the Pass Count
        // handling in Configure also runs at construction time.
        Configure(this, t);
    }

    /// <summary>
    /// Returns 1 only when the precision is "32 bit floating-point" and IOCount is 7; every other
    /// precision or row gives 0. The string test ignores case under invariant rules, so "32 Bit
    /// Floating-Point" also matches.
    /// </summary>
    public long SizeState32Mem
    {
        get
        {
            // Fetched on every read, so a precision change made after construction is seen
            // immediately. The field is simply overwritten each time.
            precisionType = base.GetAlgmPrecisionType();
            if (precisionType.Equals("32 bit floating-point", StringComparison.InvariantCultureIgnoreCase))
            {
                if (IOCount == 7)
                {
                    return 1;
                }
                return 0;
            }
            return 0;
        }
    }

    /// <summary>
    /// Constant zero regardless of precision or counts. The same holds for the scratch-ext,
    /// scratch-PM, table, state-32B and state-32C sizes below.
    /// </summary>
    public long SizeState48Mem
    {
        get
        {
            return 0;
        }
    }

    /// <summary>
    /// Five parameter words per repetition, independent of precision and IOCount: RepCount 4 gives
    /// 20.
    /// </summary>
    public long SizeParamMem
    {
        get
        {
            return this.RepCount* 5;
        }
    }

    /// <summary>
    /// Only the float build with IOCount 1 uses 32-bit circular memory here: 3 plus 2 per
    /// repetition, so RepCount 5 gives 13. Float rows 2 to 8 return 0 here and report a nonzero
    /// circular size through SizeSIMDCirc32Mem.
    /// </summary>
    public long SizeCirc32Mem
    {
        get
        {
            precisionType = base.GetAlgmPrecisionType();
            if (precisionType.Equals("32 bit floating-point", StringComparison.InvariantCultureIgnoreCase))
            {
                // This switch has one real case, so every IOCount other than 1 gives 0, even under
                // float precision.
                switch(IOCount)
                {
                    case 1:
                        return 3 + this.RepCount * 2;
                    default:
                        return 0;
                }
            }
            return 0;
        }
    }

    /// <summary>
    /// For "48 bit fixed-point" precision, the size grows with both counts: 3 words per IO plus 2
    /// per IO per repetition, i.e. 3·IOCount + 2·IOCount·RepCount. With IOCount 4 and RepCount 3
    /// that is 12 + 24 = 36. Rows outside 1 to 8 fall to the default 0.
    /// </summary>
    public long SizeCirc48Mem
    {
        get
        {
            precisionType = base.GetAlgmPrecisionType();
            // The switch is the entire body of this unbraced if. Any other precision, including
            // the float one, skips it and reaches the final return 0.
            if (precisionType.Equals("48 bit fixed-point", StringComparison.InvariantCultureIgnoreCase))
                switch(IOCount)
                {
                    case 1:
                        return 3 + this.RepCount * 2;
                    case 2:
                        return 6 + this.RepCount * 4;
                    case 3:
                        return 9 + this.RepCount * 6;
                    case 4: 
                        return 12 + this.RepCount * 8;
                    case 5:
                        return 15 + this.RepCount * 10;
                    case 6:
                        return 18 + this.RepCount * 12;
                    case 7:
                        return 21 + this.RepCount * 14;
                    case 8:
                        return 24 + this.RepCount * 16;
                    default:
                        return 0;
                }     
            return 0;
        }
    }

    /// <summary>
    /// Scratch words depend on precision. The float table pairs rows as 0,0,2,2,6,6,8,8, while
    /// every other precision returns the row number itself, except that row 1 gives 0. For IOCount
    /// 5 that is 6 under float and 5 otherwise.
    /// </summary>
    public long SizeScratchMem
    {
        get
        {
            precisionType = base.GetAlgmPrecisionType();
            if (precisionType.Equals("32 bit floating-point", StringComparison.InvariantCultureIgnoreCase))
            {
                // Every case in the float switch returns, so control never falls into the
                // non-float switch below.
                switch(IOCount)
                {
                    case 1:
                        return 0;
                    case 2:
                        return 0;
                    case 3:
                        return 2;
                    case 4: 
                        return 2;
                    case 5: 
                        return 6;
                    case 6:
                        return 6;
                    case 7:
                        return 8;
                    case 8:
                        return 8;
                    default:
                        return 0;
                } 
            }
            // Reached for any precision other than float, not only 48-bit fixed point, so any
            // further precision string would also get these values.
            switch(IOCount)
            {
                case 1:
                    return 0;
                case 2:
                    return 2;
                case 3:
                    return 3;
                case 4:
                    return 4;
                case 5:
                    return 5;
                case 6:
                    return 6;
                case 7:
                    return 7;
                case 8:
                    return 8;
                default:
                    return 0;
            } 
        }
    }

    public long SizeScratchExtPreMem
    {
        get
        {
            return 0;
        }
    }

    /// <summary>
    /// Float-only circular size, grouped in pairs of rows. Row 2 gives 6+4R, rows 3 and 4 give
    /// 12+8R, rows 5 and 6 give 18+12R, and rows 7 and 8 give 24+16R, where R is RepCount. With
    /// IOCount 6 and RepCount 2 that is 18 + 24 = 42.
    /// </summary>
    public long SizeSIMDCirc32Mem
    {
        get
        {
            precisionType = base.GetAlgmPrecisionType();
            if (precisionType.Equals("32 bit floating-point", StringComparison.InvariantCultureIgnoreCase))
            {
                // Row 1 returns 0 here, while SizeCirc32Mem gives it a nonzero value.
                switch(IOCount)
                {
                    case 1:
                        return 0;
                    case 2:
                        return 6 + this.RepCount * 4;
                    case 3:
                        return 12 + this.RepCount * 8;
                    case 4: 
                        return 12 + this.RepCount * 8;
                    case 5: 
                        return 18 + this.RepCount * 12;
                    case 6:
                        return 18 + this.RepCount * 12;
                    case 7:
                        return 24 + this.RepCount * 16;
                    case 8:
                        return 24 + this.RepCount * 16;
                    default:
                        return 0;
                } 
            }
            return 0; 
        }
    }
    
    public long SizeScratchMemPM
    {
        get
        {
            return 0;
        }
    }

    public long SizeTableMem
    {
        get
        {
            return 0;
        }
    }

    public long SizeState32BMem
    {
        get
        {
            return 0;
        }
    }

    public long SizeState32CMem
    {
        get
        {
            return 0;
        }
    }

    /// <summary>
    /// Explicit interface getter that builds the code without the extra blank lines and with "DC32"
    /// spliced into the s slots. For example, the builder line "#define SRC_B " + s + ";" comes out
    /// as "#define SRC_B DC32;".
    /// </summary>
    string ISharcXIAlgorithm.Code
    {
        get
        {
            return GenSigSrc2o(false, "DC32");
        }
    }

    public string CSource
    {
        get
        {
            return String.Empty;
        }
    }

    /// <summary>
    /// Reports InternalC as the source kind, while CSource above is an empty string in every state.
    /// </summary>
    public EAlgorithmSource SourceType
    {
        get
        {
            return EAlgorithmSource.InternalC;
        }
    }

    /// <summary>
    /// Returns a fresh empty collection on each read, so anything a caller adds is gone on the next
    /// access.
    /// </summary>
    public ICollection<string> Properties
    {
        get
        {
            return new Collection<string>();
        }
    }

    /// <summary>
    /// Explicit interface getter for the other target. It passes true, which makes builders add
    /// extra blank lines, and an empty string, so SRC_ lines become "#define SRC_B ;" and
    /// DC48_Par_O initializers end in "=;".
    /// </summary>
    string ISharc46xAlgorithm.Code
    {
        get
        {
            return GenSigSrc2o(true, string.Empty);
        }
    }

    /// <summary>
    /// Block processing for every configuration; neither precision nor the counts change it.
    /// </summary>
    public override EProcessingType ProcessingType
    {
        get
        {
            return EProcessingType.Block;
        }
    }

    /// <summary>
    /// Fixed upper limit of 20 channels; MaxStages below is likewise fixed at 20, regardless of
    /// precision.
    /// </summary>
    public override int MaxChannels
    {
        get
        {
            return 20;
        }
    }

    public override int MaxStages
    {
        get
        {
            return 20;
        }
    }

    public override string Name
    {
        get
        {
            return "Sigma DSP Module";
        }
    }

    /// <summary>
    /// A new Version object with fixed components is created on each read.
    /// </summary>
    public override Version VersionNumber
    {
        get
        {
            return new Version(1, 0, 0, 0);
        }
    }

    /// <summary>
    /// Lets the base apply the property changes first. Then, whenever the incoming set contains a
    /// "Pass Count" property, it replaces that entry's choices in _pluginProperties with
    /// GenerateUIntCollection(1,8). The bounds 1 and 8 match the rows that the size and code
    /// switches handle.
    /// </summary>
    public override void Configure(object sender, PluginPropertyChangedEventArgs args)
    {
        base.Configure(sender, args);

        // Any looks only at names in the incoming changes; a change set without Pass Count leaves
        // its choices untouched.
        if (args.NewProperties.Any(t => t.Name == "Pass Count"))
        {
            // Single throws InvalidOperationException unless _pluginProperties holds exactly one
            // "Pass Count" entry after base.Configure has run.
            _pluginProperties.Single(t => t.Name == "Pass Count").ItemSource = DortaTor.TypeDefinitions.Plugins.BaseAlgorithm.GenerateUIntCollection(1,8);
        }
    }

    /// <summary>
    /// Dispatches to a builder by precision and then by IOCount, passing e and s through unchanged.
    /// Float with IOCount 3 calls DCC32v3, and any other precision with IOCount 3 calls DCC48v3.
    /// Rows outside 1 to 8 return an empty string.
    /// </summary>
    private string GenSigSrc2o(bool e, string s)
    {
        precisionType = base.GetAlgmPrecisionType();
        // Uses the same case-insensitive invariant comparison as the size getters, so the builder
        // family agrees with the float branches of the size tables.
        if (precisionType.Equals("32 bit floating-point", StringComparison.InvariantCultureIgnoreCase))
        {
            switch(IOCount)
            {
                case 1:
                    return DCC32v1(e, s);
                case 2:
                    return DCC32v2(e, s);
                case 3:
                    return DCC32v3(e, s);
                case 4:
                    return DCC32v4(e, s);
                case 5:
                    return DCC32v5(e, s);
                case 6:
                    return DCC32v6(e, s);
                case 7:
                    return DCC32v7(e, s);
                case 8:
                    return DCC32v8(e, s);
                default:
                    return String.Empty;
            } 
        }
        // Fallback family for every non-float precision string. By contrast, SizeCirc48Mem tests
        // for "48 bit fixed-point" explicitly.
        switch(IOCount)
        {
            case 1:
                return DCC48v1(e, s);
            case 2:
                return DCC48v2(e, s);
            case 3:
                return DCC48v3(e, s);
            case 4:
                return DCC48v4(e, s);
            case 5:
                return DCC48v5(e, s);
            case 6:
                return DCC48v6(e, s);
            case 7:
                return DCC48v7(e, s);
            case 8:
                return DCC48v8(e, s);
            default:
                return String.Empty;
        }
    }

    /// <summary>
    /// Single-IO float builder. For each pin marked IsTarget it appends a whole block; only the
    /// first define depends on Uid and the pin name, so two target pins repeat the constant lines.
    /// RepCount 1 takes the first form, with sigsrc field 0, and any other count takes the second
    /// form, with field 1.
    /// </summary>
    private string DCC32v1(bool e, string s)
    {
        var str = new StringBuilder();

        // Only RepCount exactly 1 selects the single-rep text; 0 and counts above 1 all go to the
        // else branch.
        if (this.RepCount == 1)
        {
            for (int i=0; i<_pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    // In the single-rep form the sigsrc field is 0, and the input and output
                    // macros refer to the BLK_ and IPO_ names.
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i].Name + "\tsigsrc, 0");
                    str.AppendLine("#define input_ir0 IPI_");
                    str.AppendLine("#define input_ilc0 IPI__ic");
                    str.AppendLine("#define input_cb0 BLK_");
                    str.AppendLine("#define IPO_ \tsigsrc, 0");
                    str.AppendLine("#define output_or0 IPO_");
                    str.AppendLine("#define output_olc0 IPO__oc");
                    // The embedded \n plus AppendLine's own line terminator leaves an empty line
                    // after this define; the same pattern recurs in later builders.
                    str.AppendLine("#define BLK__ic 3\n");
                    str.AppendLine(".VAR/CIRC/RAM/MOD=BLK__ic\tBLK_[BLK__ic];");
                    str.AppendLine("");
                }
            }
        }
        else
        {
            // In the multi-rep form the field is 1, and the input macros refer to DC32_Par names
            // instead of BLK_.
            for (int i=0; i<_pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i].Name + "\tsigsrc, 1");
                    str.AppendLine("#define input_ir0 DC32_Par_I");
                    str.AppendLine("#define input_ilc0 (DC32_Par_IC-1)");
                    str.AppendLine("#define input_cb0 DC32_Par+1");
                    str.AppendLine("#define output_sr0 OPO_");
                    // Builds the rep-numbered name from RepCount and the loop index rather than
                    // the pin name. RepCount 3 at pin index 2 emits "#define input_ir3
                    // IPI_<Uid>_2, input_ir0".
                    str.AppendLine("#define input_ir" + RepCount.ToString(System.Globalization.CultureInfo.CurrentCulture) + " IPI_" + Uid + "_" + i.ToString(System.Globalization.CultureInfo.CurrentCulture) + ", input_ir0");
                    str.AppendLine("#define input_ilc 1");
                    str.AppendLine("#define input_cb BLK_, input_cb0");
                    str.AppendLine("#define IPO_ \tsigsrc, 0");
                    str.AppendLine("#define output_slc0 1");
                    // Emitted without a #define prefix, starting with Uid and the pin index, e.g.
                    // "<Uid>_2, 0, 0, _DM2_Rd(LA);" for index 2.
                    str.AppendLine(Uid + "_" + i.ToString(System.Globalization.CultureInfo.CurrentCulture) + ", 0, 0, _DM2_Rd(LA);");
                    str.AppendLine("#define output_lc 1");
                    str.AppendLine("#define output_cb -1, -1");
                    str.AppendLine("");
                }
            }
        }
        return str.ToString();
    }

    /// <summary>
    /// Single-IO builder for non-float precision. For each target pin it appends .VAR declarations
    /// whose initializers list three zero words, plus circular buffers sized by DC48_Par_IC. Only
    /// the first define and, in the multi-rep form, the input_ir and Uid lines vary with the pin.
    /// </summary>
    private string DCC48v1(bool e, string s)
    {
        var str = new StringBuilder();
        // RepCount 1 selects the one-element arrays with explicit size; every other count uses the
        // unsized, comma-terminated form.
        if (this.RepCount == 1)
        {
            for (int i=0; i<_pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i].Name + "\tsigsrc, 0");
                    str.AppendLine("");
                    // The single-rep form declares one-element input and output arrays, each
                    // initialized with three zero words.
                    str.AppendLine(".VAR DC48_Par_I[1]=0x00000,0x00000,0x00000;");
                    str.AppendLine(".VAR DC48_Par_O[1]=0x00000,0x00000,0x00000;");
                    str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM1_Rd[DC48_Par_IC];");
                    str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM2_Rd[DC48_Par_IC];");
                    str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM3_Rd[DC48_Par_IC];");
                    str.AppendLine("#define output_olc0 IPO__oc");
                    str.AppendLine("#define BLK__ic 3\n");
                    str.AppendLine("");
                    str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM1_0_Rd[DC48_Par_IC];");
                    str.AppendLine("");
                }
            }
        }
        else
        {
            for (int i=0; i<_pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i].Name + "\tsigsrc, 1");
                    str.AppendLine("");
                    str.AppendLine("#define input_ir0 DC32_Par_I");
                    // Unlike the single-rep form, no element count appears here, and the line ends
                    // with a comma after the three zero words.
                    str.AppendLine(".VAR DC48_Par_I=0x00000,0x00000,0x00000,");
                    str.AppendLine(".VAR DC48_Par_O=0x00000,0x00000,0x00000,");
                    str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM0_Rd[DC48_Par_IC];");
                    // The same rep-numbered name as the float builder: RepCount 2 at pin index 0
                    // gives "#define input_ir2 IPI_<Uid>_0, input_ir0".
                    str.AppendLine("#define input_ir" + RepCount.ToString(System.Globalization.CultureInfo.CurrentCulture) + " IPI_" + Uid + "_" + i.ToString(System.Globalization.CultureInfo.CurrentCulture) + ", input_ir0");
                    str.AppendLine("#define input_ilc 1");
                    str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM0_0_Rd[DC48_Par_IC];");
                    str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM2_Rd[DC48_Par_IC];");
                    str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM2_0_Rd[DC48_Par_IC];");
                    str.AppendLine(Uid + "_" + i.ToString(System.Globalization.CultureInfo.CurrentCulture) + ", 0, 0, _DM2_Rd(LA);");
                    str.AppendLine("#define output_lc 1");
                    str.AppendLine("");
                    str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM3_0_Rd[DC48_Par_IC];");
                    str.AppendLine("");
                }
            }
        }
        return str.ToString();
    }

    /// <summary>
    /// Two-IO float builder. The rootpin flag splits target pins into the first one, which gets a
    /// two-field sigsrc define, and every later one, which gets a three-field define ending in 0
    /// plus an inpcirc define. After the pin loop the shared block is written once, whereas DCC32v1
    /// writes it per pin.
    /// </summary>
    private string DCC32v2(bool e, string s)
    {
        var str = new StringBuilder();
        // Stays true until the first target pin is written and is never set back, so it marks
        // exactly one root pin per call.
        bool rootpin = true;

        // With RepCount 1 every IPI define uses field 0; other counts use field 1.
        if (this.RepCount == 1)
        {
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    if (rootpin)
                    {
                        str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i].Name + "\tsigsrc, 0");
                        rootpin = false;
                    }
                    else
                    {
                        // Every non-root target pin uses the same third field, 0. With three
                        // target pins, the second and third both read "sigsrc, 0, 0", and each
                        // repeats the inpcirc define.
                        str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i].Name + "\tsigsrc, 0, 0");
                        str.AppendLine("#define IPI__inpcirc \tsigsrc, 0");
                        str.AppendLine("");
                        // When e is true, an extra empty line follows each non-root pin. In this
                        // builder e changes only blank lines.
                        if (e)
                        {
                            str.AppendLine("");
                        }
                    }
                }
            }

            // Written once after the loop, however many target pins there were, including none.
            str.AppendLine("#define input_ir0 IPI_");
            str.AppendLine("#define input_ilc0 IPI__ic");
            str.AppendLine("#define input_cb0 BLK_");
            str.AppendLine("#define IPO_ \tsigsrc, 0");
            str.AppendLine("#define output_or0 IPO_");
            str.AppendLine("#define output_olc0 IPO__oc");
            str.AppendLine("#define BLK__ic 3\n");
            str.AppendLine(".VAR/CIRC/RAM/MOD=BLK__ic\tBLK_[BLK__ic];");
            str.AppendLine("");
            str.AppendLine("");
            str.AppendLine("");
            if (e)
            {
                str.AppendLine("");
            }
        }
        else
        {
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    if (rootpin)
                    {
                        str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i].Name + "\tsigsrc, 1");
                        rootpin = false;
                    }
                    else
                    {
                        // In multi-rep form, non-root pins get "sigsrc, 1, 0", while the inpcirc
                        // define still uses field 0.
                        str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i].Name + "\tsigsrc, 1, 0");
                        str.AppendLine("#define IPI__inpcirc \tsigsrc, 0");
                    }
                }
            }

            str.AppendLine("");
            // Adds an extra blank line only when e is true; with e true the multi-rep branch adds
            // two such lines in total.
            if (e)
            {
                str.AppendLine("");
            }
            // Input macros for the multi-rep form. They refer to DC32_Par names, one of them
            // through an expression one less than DC32_Par_IC.
            str.AppendLine("#define input_ir0 DC32_Par_I");
            str.AppendLine("#define input_ilc0 (DC32_Par_IC-1)");
            str.AppendLine("#define input_cb0 DC32_Par+1");
            // Unlike DCC32v1, the rep-numbered name here uses Uid with no pin suffix: RepCount 4
            // gives "#define input_ir4 IPI_<Uid>, input_ir0".
            str.AppendLine("#define input_ir" + RepCount.ToString(System.Globalization.CultureInfo.CurrentCulture) + " IPI_" + Uid + ", input_ir0");
            str.AppendLine("#define input_ilc 1");
            str.AppendLine("#define input_cb DC32_Par_B0");
            str.AppendLine("#define IPO_ \tsigsrc, 0");
            str.AppendLine("#define output_sr0 OPO_");
            // Starts with Uid and "_outpcirc" and has no #define prefix.
            str.AppendLine(Uid + "_outpcirc, input_ir0");
            str.AppendLine("#define output_lc 1");
            str.AppendLine("#define output_cb -1, -1");
            str.AppendLine("#define output_sb0 -1");
            str.AppendLine("");
            str.AppendLine("");
            if (e)
            {
                str.AppendLine("");
            }
        }
        return str.ToString();
    }

    /// <summary>
    /// Three-IO float builder. Instead of a root flag, each target pin found starts a fixed group
    /// of three defines. The group reads names from that pin and from the pins two and four places
    /// after it, with third fields absent, 1 and 2, and it also declares the input circular buffer.
    /// After the loop, a shared block sets BLK__ic to 9 and writes SRC_C and SRC_B using s.
    /// </summary>
    private string DCC32v3(bool e, string s)
    {
        var str = new StringBuilder();

        if (this.RepCount == 1)
        {
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    // The post-increment inside the indexer plus the separate i++ advance i by two
                    // per define. Starting at target index 3, names come from pins 3, 5 and 7, i
                    // ends at 8, and the loop's own increment resumes the scan at 9. The pin list
                    // must contain index target+4.
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 0");
                    i++;
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 0, 1");
                    i++;
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 0, 2");
                    str.AppendLine("#define IPI__inpcirc \tsigsrc, 0");
                    // The size define carries an embedded \n, giving an empty line before the
                    // buffer declaration.
                    str.AppendLine("#define IPI__inpcirc_ic 1\n");
                    if (e)
                    {
                        str.AppendLine("");
                    }
                    // The circular buffer declaration is written inside the loop, once per target
                    // group.
                    str.AppendLine(".VAR/CIRC/RAM/MOD=IPI__inpcirc_ic \tIPI__inpcirc[IPI__inpcirc_ic];");
                }
            }

            // Output define keyed by Uid, written once after the loop.
            str.AppendLine("#define IPO_" + Uid + "_outpcirc \tsigsrc, 0");
            str.AppendLine("#define input_ir0 IPI_");
            str.AppendLine("#define input_ilc0 IPI__ic");
            str.AppendLine("#define input_cb0 BLK_");
            str.AppendLine("#define IPO_ \tsigsrc, 0");
            str.AppendLine("#define output_or0 IPO_");
            str.AppendLine("#define output_olc0 IPO__oc");
            // Nine-slot block buffer for three or four IOs; the one- and two-IO builders use 3 and
            // the five- to eight-IO builders use 6.
            str.AppendLine("#define BLK__ic 9\n");
            str.AppendLine(".VAR/CIRC/RAM/MOD=BLK__ic\tBLK_[BLK__ic];");
            str.AppendLine(Uid + "_outpcirc_ic 1\n");
            // s fills the SRC_ defines: the first interface gets "#define SRC_C DC32;" and the
            // second gets "#define SRC_C ;".
            str.AppendLine("#define SRC_C " + s + ";");
            str.AppendLine("");
            str.AppendLine("#define SRC_B " + s + ";");
            if (e)
            {
                str.AppendLine("");
            }
        }
        else
        {
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    // The multi-rep group uses field 1: "sigsrc, 1", "sigsrc, 1, 1" and "sigsrc,
                    // 1, 2".
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 1");
                    i++;
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 1, 1");
                    i++;
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 1, 2");
                    str.AppendLine("#define IPI__inpcirc \tsigsrc, 0");
                    // The array size is written as -5 times RepCount with invariant formatting, so
                    // RepCount 2 emits ".VAR DC48_Par_I[-10];" with a hyphen-minus sign. The
                    // matching DC48_Par_O line uses +5 times RepCount.
                    str.AppendLine(".VAR DC48_Par_I[" + (-5 * this.RepCount).ToString(System.Globalization.CultureInfo.InvariantCulture) + "];");
                    if (e)
                    {
                        str.AppendLine("");
                    }
                    str.AppendLine(".VAR/CIRC/RAM/MOD=IPI__inpcirc_ic \tIPI__inpcirc[IPI__inpcirc_ic];");
                }
            }

            str.AppendLine("");
            str.AppendLine("#define IPO_" + Uid + "_outpcirc \tsigsrc, 1");
            str.AppendLine("#define input_ir0 DC32_Par_I");
            str.AppendLine("#define input_ilc0 (DC32_Par_IC-1)");
            str.AppendLine("#define input_cb0 DC32_Par+1");
            // Rep-numbered name with the inpcirc suffix: RepCount 2 gives "#define input_ir2
            // IPI_<Uid>_inpcirc, input_ir0".
            str.AppendLine("#define input_ir" + RepCount.ToString(System.Globalization.CultureInfo.CurrentCulture) + " IPI_" + Uid + "_inpcirc, input_ir0");
            str.AppendLine("#define input_ilc 1");
            str.AppendLine("#define input_cb DC32_Par_B0");
            str.AppendLine("#define IPO_ \tsigsrc, 0");
            str.AppendLine("#define output_sr0 OPO_");
            str.AppendLine(Uid + "_outpcirc_ic");
            str.AppendLine("#define output_slc0 1");
            str.AppendLine("#define output_cb -1, -1");
            str.AppendLine(Uid + "_DM0_Rd(LA);");
            str.AppendLine("#define SRC_C " + s + ";");
            str.AppendLine("");
            // Positive counterpart of the input size: RepCount 3 gives ".VAR DC48_Par_O[15]="
            // followed by s and a semicolon. Formatting with the current culture yields the same
            // digits for non-negative values.
            str.AppendLine(".VAR DC48_Par_O[" + (5 * this.RepCount).ToString(System.Globalization.CultureInfo.CurrentCulture) + "]=" + s + ";");
            if (e)
            {
                str.AppendLine("");
            }
        }
        return str.ToString();
    }

    /// <summary>
    /// Two-IO non-float builder. Target pins go through the root/non-root split, and each non-root
    /// pin also writes an indented sigsrc line numbered by sigioindex. Fixed .VAR declarations and
    /// SRC_A/SRC_B defines follow. DCC48v3 to v8 reuse this layout almost line for line, changing
    /// mainly one Uid-keyed define and the SRC_ letters.
    /// </summary>
    private string DCC48v2(bool e, string s)
    {
        var str = new StringBuilder();
        // Counts non-root target pins. Because of the post-increment, the first one gets 0, the
        // next 1, and so on; the root pin takes no number.
        int sigioindex = 0;
        bool rootpin = true;

        // Single-rep output begins with an empty line before the pin defines.
        if (this.RepCount == 1)
        {
            str.AppendLine("");
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    if (rootpin)
                    {
                        str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i].Name + "\tsigsrc, 0");
                        rootpin = false;
                    }
                    else
                    {
                        str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i].Name + "\tsigsrc, 0, 0");
                        // With three target pins, the output is the root define; then, for the
                        // second pin, "sigsrc, 0, 0" followed by an indented "sigsrc, 0, 0"; then,
                        // for the third pin, "sigsrc, 0, 0" followed by "sigsrc, 0, 1".
                        str.AppendLine("\tsigsrc, 0, " + (sigioindex++).ToString(System.Globalization.CultureInfo.CurrentCulture) + "");
                    }
                }
            }
            // Written once after the loop, followed by an empty line from the embedded \n.
            str.AppendLine("#define IPI__inpcirc_ic 1\n");
            str.AppendLine("#define IPO_" + Uid + "_outpcirc \tsigsrc, 0");
            str.AppendLine(".VAR DC48_Par_I[1]=0x00000,0x00000,0x00000;");
            str.AppendLine(".VAR DC48_Par_O[1]=0x00000,0x00000,0x00000;");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM1_Rd[DC48_Par_IC];");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM2_Rd[DC48_Par_IC];");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM3_Rd[DC48_Par_IC];");
            // A second declaration of DC48_Par_I, with two elements and six zero words, follows
            // the one-element declaration above; both are always written in this branch.
            str.AppendLine(".VAR DC48_Par_I[2]=0x00000,0x00000,0x00000,0x00000,0x00000,0x00000;");
            str.AppendLine("#define BLK__ic 3\n");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM1_0_Rd[DC48_Par_IC];");
            str.AppendLine(Uid + "_outpcirc_ic 1\n");
            str.AppendLine("");
            str.AppendLine("#define SRC_A " + s + ";");
            str.AppendLine("#define SRC_B " + s + ";");
        }
        else
        {
            for (int i=0; i<_pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    if (rootpin)
                    {
                        str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i].Name + "\tsigsrc, 1");
                        rootpin = false;
                    }
                    else
                    {
                        str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i].Name + "\tsigsrc, 1, 0");
                        // In the multi-rep form the define's field switches to 1, but the indented
                        // line keeps field 0, so the third target pin still yields "\tsigsrc, 0,
                        // 1".
                        str.AppendLine("\tsigsrc, 0, " + (sigioindex++).ToString(System.Globalization.CultureInfo.CurrentCulture) + "");
                    }
                }
            }
            str.AppendLine("");
            str.AppendLine("#define input_ir0 DC32_Par_I");
            // The same negative-size text as the float builders: RepCount 4 emits ".VAR
            // DC48_Par_I[-20];", and DC48_Par_O below gets [20].
            str.AppendLine(".VAR DC48_Par_I[" + (-5 * this.RepCount).ToString(System.Globalization.CultureInfo.InvariantCulture) + "];");
            str.AppendLine("#define IPO_" + Uid + "_outpcirc \tsigsrc, 1");
            str.AppendLine(".VAR DC48_Par_I=0x00000,0x00000,0x00000,");
            str.AppendLine(".VAR DC48_Par_O=0x00000,0x00000,0x00000,");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM0_Rd[DC48_Par_IC];");
            // Uses the same inpcirc-suffixed rep name as the float builders from v3 onward.
            str.AppendLine("#define input_ir" + RepCount.ToString(System.Globalization.CultureInfo.CurrentCulture) + " IPI_" + Uid + "_inpcirc, input_ir0");
            str.AppendLine("#define input_ilc 1");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM0_0_Rd[DC48_Par_IC];");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM2_Rd[DC48_Par_IC];");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM2_0_Rd[DC48_Par_IC];");
            // The lines starting with Uid and ending in _DM1_Rd(LA); or _DM0_Rd(LA); are written
            // without #define.
            str.AppendLine(Uid + "_DM1_Rd(LA);");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM2_1_Rd[DC48_Par_IC];");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM3_0_Rd[DC48_Par_IC];");
            str.AppendLine(Uid + "_DM0_Rd(LA);");
            str.AppendLine("");
            str.AppendLine("#define SRC_A " + s + ";");
            str.AppendLine(".VAR DC48_Par_O[" + (5 * this.RepCount).ToString(System.Globalization.CultureInfo.CurrentCulture) + "]=" + s + ";");
        }
        return str.ToString();
    }

    /// <summary>
    /// Four-IO float builder with DCC32v3's grouping, but four defines per target pin. They cover
    /// the target and the pins 2, 4 and 6 places later, with third fields absent, 0, 1 and 2. The
    /// single-rep tail keeps BLK__ic 9 and writes only SRC_B with s; the multi-rep tail uses s only
    /// in the DC48_Par_O initializer.
    /// </summary>
    private string DCC32v4(bool e, string s)
    {
        var str = new StringBuilder();

        // RepCount 1 gives field-0 groups and the BLK_ block; any other count gives field-1 groups
        // and DC32_Par macros.
        if (this.RepCount == 1)
        {
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    // Four stride-two reads: from target index 0 the names come from pins 0, 2, 4
                    // and 6, and the scan resumes at 8.
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 0");
                    i++;
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 0, 0");
                    i++;
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 0, 1");
                    i++;
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 0, 2");
                    str.AppendLine("#define IPI__inpcirc \tsigsrc, 0");
                    str.AppendLine("#define IPI__inpcirc_ic 1\n");
                    if (e)
                    {
                        str.AppendLine("");
                    }
                    str.AppendLine(".VAR/CIRC/RAM/MOD=IPI__inpcirc_ic \tIPI__inpcirc[IPI__inpcirc_ic];");
                }
            }

            str.AppendLine("#define IPO_" + Uid + "_outpcirc \tsigsrc, 0");
            str.AppendLine("#define input_ir0 IPI_");
            str.AppendLine("#define input_ilc0 IPI__ic");
            str.AppendLine("#define input_cb0 BLK_");
            str.AppendLine("#define IPO_ \tsigsrc, 0");
            str.AppendLine("#define output_or0 IPO_");
            str.AppendLine("#define output_olc0 IPO__oc");
            str.AppendLine("#define BLK__ic 9\n");
            str.AppendLine(".VAR/CIRC/RAM/MOD=BLK__ic\tBLK_[BLK__ic];");
            // Starts with Uid and "_B0_ic 3" without a #define prefix and is followed by an extra
            // empty line from the embedded \n.
            str.AppendLine(Uid + "_B0_ic 3\n");
            str.AppendLine("");
            str.AppendLine("#define SRC_B " + s + ";");
            if (e)
            {
                str.AppendLine("");
            }
        }
        else
        {
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    // Field-1 version of the four-read group, with the same stride and resume
                    // point as the single-rep loop.
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 1");
                    i++;
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 1, 0");
                    i++;
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 1, 1");
                    i++;
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 1, 2");
                    str.AppendLine("#define IPI__inpcirc \tsigsrc, 0");
                    str.AppendLine(".VAR DC48_Par_I[" + (-5 * this.RepCount).ToString(System.Globalization.CultureInfo.InvariantCulture) + "];");
                    if (e)
                    {
                        str.AppendLine("");
                    }
                    str.AppendLine(".VAR/CIRC/RAM/MOD=IPI__inpcirc_ic \tIPI__inpcirc[IPI__inpcirc_ic];");
                }
            }

            str.AppendLine("");
            str.AppendLine("#define IPO_" + Uid + "_outpcirc \tsigsrc, 1");
            str.AppendLine("#define input_ir0 DC32_Par_I");
            str.AppendLine("#define input_ilc0 (DC32_Par_IC-1)");
            str.AppendLine("#define input_cb0 DC32_Par+1");
            str.AppendLine("#define input_ir" + RepCount.ToString(System.Globalization.CultureInfo.CurrentCulture) + " IPI_" + Uid + "_inpcirc, input_ir0");
            str.AppendLine("#define input_ilc 1");
            str.AppendLine("#define input_cb DC32_Par_B0");
            str.AppendLine("#define IPO_ \tsigsrc, 0");
            str.AppendLine("#define output_sr0 OPO_");
            // The lines starting with Uid ("_outpcirc_ic" here and "_A0_ic" below) carry no
            // #define prefix.
            str.AppendLine(Uid + "_outpcirc_ic");
            str.AppendLine("#define output_slc0 1");
            str.AppendLine("#define output_cb -1, -1");
            str.AppendLine(Uid + "_A0_ic");
            str.AppendLine("");
            // The only line in the four-IO multi-rep output that uses s.
            str.AppendLine(".VAR DC48_Par_O[" + (5 * this.RepCount).ToString(System.Globalization.CultureInfo.CurrentCulture) + "]=" + s + ";");
            if (e)
            {
                str.AppendLine("");
            }
        }
        return str.ToString();
    }

    /// <summary>
    /// Three-IO non-float builder with the same structure as DCC48v2: a root/non-root pin split
    /// with sigioindex numbering, then fixed declarations. It adds an IPI_&lt;Uid&gt;_A0 define,
    /// with field 0 in single-rep form and field 1 in multi-rep form, and uses SRC_D in place of
    /// SRC_A.
    /// </summary>
    private string DCC48v3(bool e, string s)
    {
        var str = new StringBuilder();
        int sigioindex = 0;
        bool rootpin = true;

        if (this.RepCount == 1)
        {
            str.AppendLine("");
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    if (rootpin)
                    {
                        str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i].Name + "\tsigsrc, 0");
                        rootpin = false;
                    }
                    else
                    {
                        str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i].Name + "\tsigsrc, 0, 0");
                        str.AppendLine("\tsigsrc, 0, " + (sigioindex++).ToString(System.Globalization.CultureInfo.CurrentCulture) + "");
                    }
                }
            }
            str.AppendLine("#define IPI__inpcirc_ic 1\n");
            // Keyed by Uid with the suffix A0 rather than a pin name, so it is written once per
            // call whatever the pin list holds.
            str.AppendLine("#define IPI_" + Uid + "_A0 \tsigsrc, 0");
            str.AppendLine(".VAR DC48_Par_I[1]=0x00000,0x00000,0x00000;");
            str.AppendLine(".VAR DC48_Par_O[1]=0x00000,0x00000,0x00000;");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM1_Rd[DC48_Par_IC];");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM2_Rd[DC48_Par_IC];");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM3_Rd[DC48_Par_IC];");
            str.AppendLine(".VAR DC48_Par_I[2]=0x00000,0x00000,0x00000,0x00000,0x00000,0x00000;");
            str.AppendLine("#define BLK__ic 3\n");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM1_0_Rd[DC48_Par_IC];");
            str.AppendLine(Uid + "_outpcirc_ic 1\n");
            str.AppendLine("");
            str.AppendLine("#define SRC_D " + s + ";");
            str.AppendLine("#define SRC_B " + s + ";");
        }
        else
        {
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    if (rootpin)
                    {
                        str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i].Name + "\tsigsrc, 1");
                        rootpin = false;
                    }
                    else
                    {
                        str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i].Name + "\tsigsrc, 1, 0");
                        str.AppendLine("\tsigsrc, 0, " + (sigioindex++).ToString(System.Globalization.CultureInfo.CurrentCulture) + "");
                    }
                }
            }
            str.AppendLine("");
            str.AppendLine("#define input_ir0 DC32_Par_I");
            // RepCount 5 writes ".VAR DC48_Par_I[-25];" using invariant formatting.
            str.AppendLine(".VAR DC48_Par_I[" + (-5 * RepCount).ToString(System.Globalization.CultureInfo.InvariantCulture) + "];");
            str.AppendLine("#define IPI_" + Uid + "_A0 \tsigsrc, 1");
            str.AppendLine(".VAR DC48_Par_I=0x00000,0x00000,0x00000,");
            str.AppendLine(".VAR DC48_Par_O=0x00000,0x00000,0x00000,");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM0_Rd[DC48_Par_IC];");
            str.AppendLine("#define input_ir" + RepCount.ToString(System.Globalization.CultureInfo.CurrentCulture) + " IPI_" + Uid + "_inpcirc, input_ir0");
            str.AppendLine("#define input_ilc 1");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM0_0_Rd[DC48_Par_IC];");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM2_Rd[DC48_Par_IC];");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM2_0_Rd[DC48_Par_IC];");
            str.AppendLine(Uid + "_DM1_Rd(LA);");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM2_1_Rd[DC48_Par_IC];");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM3_0_Rd[DC48_Par_IC];");
            str.AppendLine(Uid + "_DM0_Rd(LA);");
            str.AppendLine("");
            str.AppendLine("#define SRC_D " + s + ";");
            str.AppendLine(".VAR DC48_Par_O[" + (5 * RepCount).ToString(System.Globalization.CultureInfo.CurrentCulture) + "]=" + s + ";");
        }
        return str.ToString();
    }

    /// <summary>
    /// Four-IO non-float builder in DCC48v2's layout. Its distinct lines are the IPI_&lt;Uid&gt;_B0
    /// define and SRC_E, each written once per call.
    /// </summary>
    private string DCC48v4(bool e, string s)
    {

        var str = new StringBuilder();
        int sigioindex = 0;
        bool rootpin = true;

        if (this.RepCount == 1)
        {
            str.AppendLine("");
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    if (rootpin)
                    {
                        str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i].Name + "\tsigsrc, 0");
                        rootpin = false;
                    }
                    else
                    {
                        str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i].Name + "\tsigsrc, 0, 0");
                        str.AppendLine("\tsigsrc, 0, " + (sigioindex++).ToString(System.Globalization.CultureInfo.CurrentCulture) + "");
                    }
                }
            }
            str.AppendLine("#define IPI__inpcirc_ic 1\n");
            str.AppendLine("#define IPI_" + Uid + "_B0 \tsigsrc, 0");
            str.AppendLine(".VAR DC48_Par_I[1]=0x00000,0x00000,0x00000;");
            str.AppendLine(".VAR DC48_Par_O[1]=0x00000,0x00000,0x00000;");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM1_Rd[DC48_Par_IC];");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM2_Rd[DC48_Par_IC];");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM3_Rd[DC48_Par_IC];");
            str.AppendLine(".VAR DC48_Par_I[2]=0x00000,0x00000,0x00000,0x00000,0x00000,0x00000;");
            str.AppendLine("#define BLK__ic 3\n");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM1_0_Rd[DC48_Par_IC];");
            str.AppendLine(Uid + "_outpcirc_ic 1\n");
            str.AppendLine("");
            // s again supplies the value: "#define SRC_E DC32;" for the first interface.
            str.AppendLine("#define SRC_E " + s + ";");
            str.AppendLine("#define SRC_B " + s + ";");
        }
        else
        {
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    if (rootpin)
                    {
                        str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i].Name + "\tsigsrc, 1");
                        rootpin = false;
                    }
                    else
                    {
                        str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i].Name + "\tsigsrc, 1, 0");
                        str.AppendLine("\tsigsrc, 0, " + (sigioindex++).ToString(System.Globalization.CultureInfo.CurrentCulture) + "");
                    }
                }
            }
            str.AppendLine("");
            str.AppendLine("#define input_ir0 DC32_Par_I");
            str.AppendLine(".VAR DC48_Par_I[" + (-5 * RepCount).ToString(System.Globalization.CultureInfo.InvariantCulture) + "];");
            // Field-1 form of the B0 define, used for multiple repetitions.
            str.AppendLine("#define IPI_" + Uid + "_B0 \tsigsrc, 1");
            str.AppendLine(".VAR DC48_Par_I=0x00000,0x00000,0x00000,");
            str.AppendLine(".VAR DC48_Par_O=0x00000,0x00000,0x00000,");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM0_Rd[DC48_Par_IC];");
            str.AppendLine("#define input_ir" + RepCount.ToString(System.Globalization.CultureInfo.CurrentCulture) + " IPI_" + Uid + "_inpcirc, input_ir0");
            str.AppendLine("#define input_ilc 1");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM0_0_Rd[DC48_Par_IC];");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM2_Rd[DC48_Par_IC];");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM2_0_Rd[DC48_Par_IC];");
            str.AppendLine(Uid + "_DM1_Rd(LA);");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM2_1_Rd[DC48_Par_IC];");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM3_0_Rd[DC48_Par_IC];");
            str.AppendLine(Uid + "_DM0_Rd(LA);");
            str.AppendLine("");
            str.AppendLine("#define SRC_E " + s + ";");
            str.AppendLine(".VAR DC48_Par_O[" + (5 * RepCount).ToString(System.Globalization.CultureInfo.CurrentCulture) + "]=" + s + ";");
        }
        return str.ToString();
    }

    /// <summary>
    /// Five-IO float builder. Each target pin starts a group of five three-field defines numbered 0
    /// to 4, reading names from the target and the pins 2, 4, 6 and 8 places later, followed by the
    /// input circular buffer and an IPI__D0 define. The tail uses BLK__ic 6 and an A0 define keyed
    /// by Uid. It ends with SRC_B and SRC_F in single-rep form, and with the DC48_Par_O initializer
    /// and SRC_G in multi-rep form.
    /// </summary>
    private string DCC32v5(bool e, string s)
    {
        var str = new StringBuilder();

        if (this.RepCount == 1)
        {
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    // Unlike DCC32v3 and v4, the first define in each group already has a third
                    // field, 0, so the five fields run 0 to 4. From target index 1 the names come
                    // from pins 1, 3, 5, 7 and 9, i ends at 10, and the scan resumes at 11.
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 0, 0");
                    i++;
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 0, 1");
                    i++;
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 0, 2");
                    i++;
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 0, 3");
                    i++;
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 0, 4");
                    str.AppendLine("#define IPI__inpcirc \tsigsrc, 0");
                    str.AppendLine("#define IPI__inpcirc_ic 1\n");
                    if (e)
                    {
                        str.AppendLine("");
                    }
                    str.AppendLine(".VAR/CIRC/RAM/MOD=IPI__inpcirc_ic \tIPI__inpcirc[IPI__inpcirc_ic];");
                    // The embedded \n leaves an empty line after the D0 define, which is repeated
                    // once per target group.
                    str.AppendLine("#define IPI__D0 \tsigsrc, 0\n");
                }
            }

            str.AppendLine("#define IPI_" + Uid + "_A0 \tsigsrc, 0");
            str.AppendLine("#define input_ir0 IPI_");
            str.AppendLine("#define input_ilc0 IPI__ic");
            str.AppendLine("#define input_cb0 BLK_");
            str.AppendLine("#define IPO_ \tsigsrc, 0");
            str.AppendLine("#define output_or0 IPO_");
            str.AppendLine("#define output_olc0 IPO__oc");
            // Six-slot block buffer shared by the five- to eight-IO float builders.
            str.AppendLine("#define BLK__ic 6\n");
            str.AppendLine(".VAR/CIRC/RAM/MOD=BLK__ic\tBLK_[BLK__ic];");
            // Uid followed by "_X_ic 1", with no #define prefix.
            str.AppendLine(Uid + "_X_ic 1\n");
            str.AppendLine("");
            str.AppendLine("#define SRC_B " + s + ";");
            str.AppendLine("#define SRC_F " + s + ";");
        }
        else
        {
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    // Multi-rep five-read group, with third fields 0 to 4 under sigsrc field 1.
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 1, 0");
                    i++;
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 1, 1");
                    i++;
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 1, 2");
                    i++;
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 1, 3");
                    i++;
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 1, 4");
                    str.AppendLine("#define IPI__inpcirc \tsigsrc, 0");
                    // Negative size text, written once per target group. RepCount 0 also lands in
                    // this branch and writes "[0]"; RepCount 2 writes "[-10]".
                    str.AppendLine(".VAR DC48_Par_I[" + (-5 * this.RepCount).ToString(System.Globalization.CultureInfo.InvariantCulture) + "];");
                    if (e)
                    {
                        str.AppendLine("");
                    }
                    str.AppendLine(".VAR/CIRC/RAM/MOD=IPI__inpcirc_ic \tIPI__inpcirc[IPI__inpcirc_ic];");
                    str.AppendLine("#define IPI__D0 \tsigsrc, 0\n");
                }
            }

            str.AppendLine("");
            // A0 define with field 1, written once after the loop.
            str.AppendLine("#define IPI_" + Uid + "_A0 \tsigsrc, 1");
            str.AppendLine("#define input_ir0 DC32_Par_I");
            str.AppendLine("#define input_ilc0 (DC32_Par_IC-1)");
            str.AppendLine("#define input_cb0 DC32_Par+1");
            str.AppendLine("#define input_ir" + RepCount.ToString(System.Globalization.CultureInfo.CurrentCulture) + " IPI_" + Uid + "_inpcirc, input_ir0");
            str.AppendLine("#define input_ilc 1");
            str.AppendLine("#define input_cb DC32_Par_B0");
            str.AppendLine("#define IPO_ \tsigsrc, 0");
            str.AppendLine("#define output_sr0 OPO_");
            str.AppendLine(Uid + "_outpcirc_ic");
            // This builder defines output_olc0 as 1 at the point where DCC32v1, v3 and v4 define
            // output_slc0.
            str.AppendLine("#define output_olc0 1");
            str.AppendLine("#define output_cb -1, -1");
            str.AppendLine(Uid + "_A0_ic");
            str.AppendLine("");
            str.AppendLine(".VAR DC48_Par_O[" + (5 * this.RepCount).ToString(System.Globalization.CultureInfo.CurrentCulture) + "]=" + s + ";");
            // Only the multi-rep form of the five-IO builder writes SRC_G; the single-rep form
            // writes SRC_B and SRC_F instead.
            str.AppendLine("#define SRC_G " + s + ";");
        }

        return str.ToString();
    }

    /// <summary>
    /// Five-IO non-float builder in DCC48v2's layout. The per-call define uses the suffix X, and
    /// the SRC_ lines are SRC_H in both forms plus SRC_B in single-rep form only.
    /// </summary>
    private string DCC48v5(bool e, string s)
    {
        var str = new StringBuilder();
        int sigioindex = 0;
        bool rootpin = true;

        if(this.RepCount == 1)
        {
            str.AppendLine("");
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    if (rootpin)
                    {
                        str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i].Name + "\tsigsrc, 0");
                        rootpin = false;
                    }
                    else
                    {
                        str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i].Name + "\tsigsrc, 0, 0");
                        str.AppendLine("\tsigsrc, 0, " + (sigioindex++).ToString(System.Globalization.CultureInfo.CurrentCulture) + "");
                    }
                }
            }

            str.AppendLine("#define IPI__inpcirc_ic 1\n");
            str.AppendLine("#define IPI_" + Uid + "_X \tsigsrc, 0");
            str.AppendLine(".VAR DC48_Par_I[1]=0x00000,0x00000,0x00000;");
            str.AppendLine(".VAR DC48_Par_O[1]=0x00000,0x00000,0x00000;");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM1_Rd[DC48_Par_IC];");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM2_Rd[DC48_Par_IC];");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM3_Rd[DC48_Par_IC];");
            str.AppendLine(".VAR DC48_Par_I[2]=0x00000,0x00000,0x00000,0x00000,0x00000,0x00000;");
            str.AppendLine("#define BLK__ic 3\n");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM1_0_Rd[DC48_Par_IC];");
            str.AppendLine(Uid + "_outpcirc_ic 1\n");
            str.AppendLine("");
            str.AppendLine("#define SRC_H " + s + ";");
            str.AppendLine("#define SRC_B " + s + ";");
        }
        else
        {
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    if (rootpin)
                    {
                        str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i].Name + "\tsigsrc, 1");
                        rootpin = false;
                    }
                    else
                    {
                        str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i].Name + "\tsigsrc, 1, 0");
                        str.AppendLine("\tsigsrc, 0, " + (sigioindex++).ToString(System.Globalization.CultureInfo.CurrentCulture) + "");
                    }
                }
            }

            str.AppendLine("");
            str.AppendLine("#define input_ir0 DC32_Par_I");
            str.AppendLine(".VAR DC48_Par_I[" + (-5 * RepCount).ToString(System.Globalization.CultureInfo.InvariantCulture) + "];");
            str.AppendLine("#define IPI_" + Uid + "_X \tsigsrc, 1");
            str.AppendLine(".VAR DC48_Par_I=0x00000,0x00000,0x00000,");
            str.AppendLine(".VAR DC48_Par_O=0x00000,0x00000,0x00000,");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM0_Rd[DC48_Par_IC];");
            str.AppendLine("#define input_ir" + RepCount.ToString(System.Globalization.CultureInfo.CurrentCulture) + " IPI_" + Uid + "_inpcirc, input_ir0");
            str.AppendLine("#define input_ilc 1");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM0_0_Rd[DC48_Par_IC];");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM2_Rd[DC48_Par_IC];");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM2_0_Rd[DC48_Par_IC];");
            str.AppendLine(Uid + "_DM1_Rd(LA);");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM2_1_Rd[DC48_Par_IC];");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM3_0_Rd[DC48_Par_IC];");
            str.AppendLine(Uid + "_DM0_Rd(LA);");
            str.AppendLine("");
            str.AppendLine("#define SRC_H " + s + ";");
            str.AppendLine(".VAR DC48_Par_O[" + (5 * RepCount).ToString(System.Globalization.CultureInfo.CurrentCulture) + "]=" + s + ";");
        }
        return str.ToString();
    }

    /// <summary>
    /// Six-IO float builder. Each target pin opens a group of six defines: the first has two fields
    /// and the next five are numbered 0 to 4, reading names from the target and pins up to 10
    /// places later in steps of two. The tail matches DCC32v5, except that the single-rep form
    /// writes "&lt;Uid&gt;_B0_ic 3" where v5 writes "&lt;Uid&gt;_X_ic 1".
    /// </summary>
    private string DCC32v6(bool e, string s)
    {
        var str = new StringBuilder();

        if (this.RepCount == 1)
        {
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    // Six stride-two reads: from target index 0 the names are pins 0, 2, 4, 6, 8
                    // and 10, and the scan resumes at 12.
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 0");
                    i++;
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 0, 0");
                    i++;
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 0, 1");
                    i++;
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 0, 2");
                    i++;
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 0, 3");
                    i++;
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 0, 4");
                    str.AppendLine("#define IPI__inpcirc \tsigsrc, 0");
                    str.AppendLine("#define IPI__inpcirc_ic 1\n");
                    if (e)
                    {
                        str.AppendLine("");
                    }
                    str.AppendLine(".VAR/CIRC/RAM/MOD=IPI__inpcirc_ic \tIPI__inpcirc[IPI__inpcirc_ic];");
                    str.AppendLine("#define IPI__D0 \tsigsrc, 0\n");
                }
            }
            str.AppendLine("#define IPI_" + Uid + "_A0 \tsigsrc, 0");
            str.AppendLine("#define input_ir0 IPI_");
            str.AppendLine("#define input_ilc0 IPI__ic");
            str.AppendLine("#define input_cb0 BLK_");
            str.AppendLine("#define IPO_ \tsigsrc, 0");
            str.AppendLine("#define output_or0 IPO_");
            str.AppendLine("#define output_olc0 IPO__oc");
            str.AppendLine("#define BLK__ic 6\n");
            str.AppendLine(".VAR/CIRC/RAM/MOD=BLK__ic\tBLK_[BLK__ic];");
            str.AppendLine(Uid + "_B0_ic 3\n");
            str.AppendLine("");
            str.AppendLine("#define SRC_B " + s + ";");
            str.AppendLine("#define SRC_F " + s + ";");
        }
        else
        {
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    // Multi-rep six-read group: first "sigsrc, 1", then "sigsrc, 1, 0" through
                    // "sigsrc, 1, 4".
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 1");
                    i++;
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 1, 0");
                    i++;
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 1, 1");
                    i++;
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 1, 2");
                    i++;
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 1, 3");
                    i++;
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 1, 4");
                    str.AppendLine("#define IPI__inpcirc \tsigsrc, 0");
                    str.AppendLine(".VAR DC48_Par_I[" + (-5 * this.RepCount).ToString(System.Globalization.CultureInfo.InvariantCulture) + "];");
                    if (e)
                    {
                        str.AppendLine("");
                    }
                    str.AppendLine(".VAR/CIRC/RAM/MOD=IPI__inpcirc_ic \tIPI__inpcirc[IPI__inpcirc_ic];");
                    str.AppendLine("#define IPI__D0 \tsigsrc, 0\n");
                }
            }

            str.AppendLine("");
            str.AppendLine("#define IPI_" + Uid + "_A0 \tsigsrc, 1");
            str.AppendLine("#define input_ir0 DC32_Par_I");
            str.AppendLine("#define input_ilc0 (DC32_Par_IC-1)");
            str.AppendLine("#define input_cb0 DC32_Par+1");
            str.AppendLine("#define input_ir" + RepCount.ToString(System.Globalization.CultureInfo.CurrentCulture) + " IPI_" + Uid + "_inpcirc, input_ir0");
            str.AppendLine("#define input_ilc 1");
            str.AppendLine("#define input_cb DC32_Par_B0");
            str.AppendLine("#define IPO_ \tsigsrc, 0");
            str.AppendLine("#define output_sr0 OPO_");
            str.AppendLine(Uid + "_outpcirc_ic");
            str.AppendLine("#define output_olc0 1");
            str.AppendLine("#define output_cb -1, -1");
            str.AppendLine(Uid + "_A0_ic");
            str.AppendLine("");
            str.AppendLine(".VAR DC48_Par_O[" + (5 * this.RepCount).ToString(System.Globalization.CultureInfo.CurrentCulture) + "]=" + s + ";");
            // The same closing pair as DCC32v5's multi-rep form: the DC48_Par_O initializer with
            // s, then SRC_G.
            str.AppendLine("#define SRC_G " + s + ";");
        }
        return str.ToString();
    }

    /// <summary>
    /// Six-IO non-float builder in DCC48v2's layout. It uses a per-call define suffixed D0, and
    /// writes SRC_F plus SRC_B in single-rep form or SRC_F alone in multi-rep form.
    /// </summary>
    private string DCC48v6(bool e, string s)
    {
        var str = new StringBuilder();
        int sigioindex = 0;
        bool rootpin = true;

        if (this.RepCount == 1)
        {
            str.AppendLine("");
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    if (rootpin)
                    {
                        str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i].Name + "\tsigsrc, 0");
                        rootpin = false;
                    }
                    else
                    {
                        str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i].Name + "\tsigsrc, 0, 0");
                        str.AppendLine("\tsigsrc, 0, " + (sigioindex++).ToString(System.Globalization.CultureInfo.CurrentCulture) + "");
                    }
                }
            }

            str.AppendLine("#define IPI__inpcirc_ic 1\n");
            // Per-call D0 define keyed by Uid. It is separate from the IPI__D0 define that the
            // float builders write per target group.
            str.AppendLine("#define IPI_" + Uid + "_D0 \tsigsrc, 0");
            str.AppendLine(".VAR DC48_Par_I[1]=0x00000,0x00000,0x00000;");
            str.AppendLine(".VAR DC48_Par_O[1]=0x00000,0x00000,0x00000;");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM1_Rd[DC48_Par_IC];");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM2_Rd[DC48_Par_IC];");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM3_Rd[DC48_Par_IC];");
            str.AppendLine(".VAR DC48_Par_I[2]=0x00000,0x00000,0x00000,0x00000,0x00000,0x00000;");
            str.AppendLine("#define BLK__ic 3\n");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM1_0_Rd[DC48_Par_IC];");
            str.AppendLine(Uid + "_outpcirc_ic 1\n");
            str.AppendLine("");
            str.AppendLine("#define SRC_F " + s + ";");
            str.AppendLine("#define SRC_B " + s + ";");
        }
        else
        {
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    if (rootpin)
                    {
                        str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i].Name + "\tsigsrc, 1");
                        rootpin = false;
                    }
                    else
                    {
                        str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i].Name + "\tsigsrc, 1, 0");
                        str.AppendLine("\tsigsrc, 0, " + (sigioindex++).ToString(System.Globalization.CultureInfo.CurrentCulture) + "");
                    }
                }
            }

            str.AppendLine("");
            str.AppendLine("#define input_ir0 DC32_Par_I");
            str.AppendLine(".VAR DC48_Par_I[" + (-5 * RepCount).ToString(System.Globalization.CultureInfo.InvariantCulture) + "];");
            str.AppendLine("#define IPI_" + Uid + "_D0 \tsigsrc, 1");
            str.AppendLine(".VAR DC48_Par_I=0x00000,0x00000,0x00000,");
            str.AppendLine(".VAR DC48_Par_O=0x00000,0x00000,0x00000,");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM0_Rd[DC48_Par_IC];");
            str.AppendLine("#define input_ir" + RepCount.ToString(System.Globalization.CultureInfo.CurrentCulture) + " IPI_" + Uid + "_inpcirc, input_ir0");
            str.AppendLine("#define input_ilc 1");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM0_0_Rd[DC48_Par_IC];");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM2_Rd[DC48_Par_IC];");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM2_0_Rd[DC48_Par_IC];");
            str.AppendLine(Uid + "_DM1_Rd(LA);");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM2_1_Rd[DC48_Par_IC];");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM3_0_Rd[DC48_Par_IC];");
            str.AppendLine(Uid + "_DM0_Rd(LA);");
            str.AppendLine("");
            str.AppendLine("#define SRC_F " + s + ";");
            str.AppendLine(".VAR DC48_Par_O[" + (5 * RepCount).ToString(System.Globalization.CultureInfo.CurrentCulture) + "]=" + s + ";");
        }
        return str.ToString();
    }

    /// <summary>
    /// Seven-IO float builder. Each target pin opens a group of seven three-field defines numbered
    /// 0 to 6, reading names from the target and from pins up to 12 places later, then writes the
    /// input circular buffer plus the IPI__D0 and IPI__D0_ic defines. The tail uses a B0 define
    /// keyed by Uid and BLK__ic 6. It ends with SRC_I and SRC_J in single-rep form, or with the
    /// DC48_Par_O initializer and SRC_J in multi-rep form.
    /// </summary>
    private string DCC32v7(bool e, string s)
    {
        var str = new StringBuilder();

        if (this.RepCount == 1)
        {
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    // From target index 2, the seven names come from pins 2, 4 and so on up to 14,
                    // and the scan resumes at 16. The pin list must contain index target+12.
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 0, 0");
                    i++;
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 0, 1");
                    i++;
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 0, 2");
                    i++;
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 0, 3");
                    i++;
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 0, 4");
                    i++;
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 0, 5");
                    i++;
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 0, 6");
                    str.AppendLine("#define IPI__inpcirc \tsigsrc, 0");
                    str.AppendLine("#define IPI__inpcirc_ic 1\n");
                    if (e)
                    {
                        str.AppendLine("");
                    }
                    str.AppendLine(".VAR/CIRC/RAM/MOD=IPI__inpcirc_ic \tIPI__inpcirc[IPI__inpcirc_ic];");
                    str.AppendLine("#define IPI__D0 \tsigsrc, 0\n");
                    // Size define for the D0 buffer, written once per target group and only in the
                    // seven- and eight-IO float builders.
                    str.AppendLine("#define IPI__D0_ic 1\n");
                }
            }

            // B0 define keyed by Uid; the five- and six-IO builders write A0 at this point.
            str.AppendLine("#define IPI_" + Uid + "_B0 \tsigsrc, 0");
            str.AppendLine("#define input_ir0 IPI_");
            str.AppendLine("#define input_ilc0 IPI__ic");
            str.AppendLine("#define input_cb0 BLK_");
            str.AppendLine("#define IPO_ \tsigsrc, 0");
            str.AppendLine("#define output_or0 IPO_");
            str.AppendLine("#define output_olc0 IPO__oc");
            str.AppendLine("#define BLK__ic 6\n");
            str.AppendLine(".VAR/CIRC/RAM/MOD=BLK__ic\tBLK_[BLK__ic];");
            str.AppendLine(Uid + "_X_ic 1\n");
            str.AppendLine("");
            // With the first interface this pair reads "#define SRC_I DC32;" and "#define SRC_J
            // DC32;".
            str.AppendLine("#define SRC_I " + s + ";");
            str.AppendLine("#define SRC_J " + s + ";");
        }
        else
        {
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    // Field-1 seven-read group numbered 0 to 6, with the same stride and resume
                    // point as above.
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 1, 0");
                    i++;
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 1, 1");
                    i++;
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 1, 2");
                    i++;
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 1, 3");
                    i++;
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 1, 4");
                    i++;
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 1, 5");
                    i++;
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 1, 6");
                    str.AppendLine("#define IPI__inpcirc \tsigsrc, 0");
                    str.AppendLine(".VAR DC48_Par_I[" + (-5 * this.RepCount).ToString(System.Globalization.CultureInfo.InvariantCulture) + "];");
                    if (e)
                    {
                        str.AppendLine("");
                    }
                    str.AppendLine(".VAR/CIRC/RAM/MOD=IPI__inpcirc_ic \tIPI__inpcirc[IPI__inpcirc_ic];");
                    str.AppendLine("#define IPI__D0 \tsigsrc, 0\n");
                    str.AppendLine("#define IPI__D0_ic 1\n");
                }
            }

            str.AppendLine("");
            str.AppendLine("#define IPI_" + Uid + "_B0 \tsigsrc, 1");
            str.AppendLine("#define input_ir0 DC32_Par_I");
            str.AppendLine("#define input_ilc0 (DC32_Par_IC-1)");
            str.AppendLine("#define input_cb0 DC32_Par+1");
            str.AppendLine("#define input_ir" + RepCount.ToString(System.Globalization.CultureInfo.CurrentCulture) + " IPI_" + Uid + "_inpcirc, input_ir0");
            str.AppendLine("#define input_ilc 1");
            str.AppendLine("#define input_cb DC32_Par_B0");
            str.AppendLine("#define IPO_ \tsigsrc, 0");
            str.AppendLine("#define output_sr0 OPO_");
            str.AppendLine(Uid + "_outpcirc_ic");
            str.AppendLine("#define output_olc0 1");
            str.AppendLine("#define output_cb -1, -1");
            str.AppendLine(Uid + "_A0_ic");
            str.AppendLine("");
            // RepCount 2 gives ".VAR DC48_Par_O[10]=DC32;" for the first interface.
            str.AppendLine(".VAR DC48_Par_O[" + (5 * this.RepCount).ToString(System.Globalization.CultureInfo.CurrentCulture) + "]=" + s + ";");
            str.AppendLine("#define SRC_J " + s + ";");
        }
        return str.ToString();
    }

    /// <summary>
    /// Seven-IO non-float builder in DCC48v2's layout. It uses a Y-suffixed per-call define, and
    /// writes SRC_K plus SRC_I in single-rep form or SRC_K alone in multi-rep form.
    /// </summary>
    private string DCC48v7(bool e, string s)
    {
        var str = new StringBuilder();
        int sigioindex = 0;
        bool rootpin = true;

        if(this.RepCount == 1)
        {
            str.AppendLine("");
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    if (rootpin)
                    {
                        str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i].Name + "\tsigsrc, 0");
                        rootpin = false;
                    }
                    else
                    {
                        str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i].Name + "\tsigsrc, 0, 0");
                        str.AppendLine("\tsigsrc, 0, " + (sigioindex++).ToString(System.Globalization.CultureInfo.CurrentCulture) + "");
                    }
                }
            }

            str.AppendLine("#define IPI__inpcirc_ic 1\n");
            str.AppendLine("#define IPI_" + Uid + "_Y \tsigsrc, 0");
            str.AppendLine(".VAR DC48_Par_I[1]=0x00000,0x00000,0x00000;");
            str.AppendLine(".VAR DC48_Par_O[1]=0x00000,0x00000,0x00000;");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM1_Rd[DC48_Par_IC];");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM2_Rd[DC48_Par_IC];");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM3_Rd[DC48_Par_IC];");
            str.AppendLine(".VAR DC48_Par_I[2]=0x00000,0x00000,0x00000,0x00000,0x00000,0x00000;");
            str.AppendLine("#define BLK__ic 3\n");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM1_0_Rd[DC48_Par_IC];");
            str.AppendLine(Uid + "_outpcirc_ic 1\n");
            str.AppendLine("");
            str.AppendLine("#define SRC_K " + s + ";");
            str.AppendLine("#define SRC_I " + s + ";");
        }
        else
        {
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    if (rootpin)
                    {
                        str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i].Name + "\tsigsrc, 1");
                        rootpin = false;
                    }
                    else
                    {
                        str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i].Name + "\tsigsrc, 1, 0");
                        str.AppendLine("\tsigsrc, 0, " + (sigioindex++).ToString(System.Globalization.CultureInfo.CurrentCulture) + "");
                    }
                }
            }

            str.AppendLine("");
            str.AppendLine("#define input_ir0 DC32_Par_I");
            str.AppendLine(".VAR DC48_Par_I[" + (-5 * RepCount).ToString(System.Globalization.CultureInfo.InvariantCulture) + "];");
            str.AppendLine("#define IPI_" + Uid + "_Y \tsigsrc, 1");
            str.AppendLine(".VAR DC48_Par_I=0x00000,0x00000,0x00000,");
            str.AppendLine(".VAR DC48_Par_O=0x00000,0x00000,0x00000,");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM0_Rd[DC48_Par_IC];");
            str.AppendLine("#define input_ir" + RepCount.ToString(System.Globalization.CultureInfo.CurrentCulture) + " IPI_" + Uid + "_inpcirc, input_ir0");
            str.AppendLine("#define input_ilc 1");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM0_0_Rd[DC48_Par_IC];");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM2_Rd[DC48_Par_IC];");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM2_0_Rd[DC48_Par_IC];");
            str.AppendLine(Uid + "_DM1_Rd(LA);");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM2_1_Rd[DC48_Par_IC];");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM3_0_Rd[DC48_Par_IC];");
            str.AppendLine(Uid + "_DM0_Rd(LA);");
            str.AppendLine("");
            str.AppendLine("#define SRC_K " + s + ";");
            str.AppendLine(".VAR DC48_Par_O[" + (5 * RepCount).ToString(System.Globalization.CultureInfo.CurrentCulture) + "]=" + s + ";");
        }
        return str.ToString();
    }

    /// <summary>
    /// Eight-IO float builder, the same as DCC32v7 except in two places. Each target group holds
    /// eight defines, the first with two fields and the rest numbered 0 to 6. The single-rep tail
    /// writes "&lt;Uid&gt;_B0_ic 3" instead of "&lt;Uid&gt;_X_ic 1".
    /// </summary>
    private string DCC32v8(bool e, string s)
    {
        var str = new StringBuilder();

        if (this.RepCount == 1)
        {
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    // Eight stride-two reads span pins target through target+14. From target index
                    // 0 the scan resumes at 16, so this loop never examines any pin between 0 and
                    // 16 on its own.
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 0");
                    i++;
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 0, 0");
                    i++;
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 0, 1");
                    i++;
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 0, 2");
                    i++;
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 0, 3");
                    i++;
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 0, 4");
                    i++;
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 0, 5");
                    i++;
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 0, 6");
                    str.AppendLine("#define IPI__inpcirc \tsigsrc, 0");
                    str.AppendLine("#define IPI__inpcirc_ic 1\n");
                    if (e)
                    {
                        str.AppendLine("");
                    }
                    str.AppendLine(".VAR/CIRC/RAM/MOD=IPI__inpcirc_ic \tIPI__inpcirc[IPI__inpcirc_ic];");
                    str.AppendLine("#define IPI__D0 \tsigsrc, 0\n");
                    str.AppendLine("#define IPI__D0_ic 1\n");
                }
            }

            str.AppendLine("#define IPI_" + Uid + "_B0 \tsigsrc, 0");
            str.AppendLine("#define input_ir0 IPI_");
            str.AppendLine("#define input_ilc0 IPI__ic");
            str.AppendLine("#define input_cb0 BLK_");
            str.AppendLine("#define IPO_ \tsigsrc, 0");
            str.AppendLine("#define output_or0 IPO_");
            str.AppendLine("#define output_olc0 IPO__oc");
            str.AppendLine("#define BLK__ic 6\n");
            str.AppendLine(".VAR/CIRC/RAM/MOD=BLK__ic\tBLK_[BLK__ic];");
            // Uid followed by "_B0_ic 3" and an empty line.
            str.AppendLine(Uid + "_B0_ic 3\n");
            str.AppendLine("");
            str.AppendLine("#define SRC_I " + s + ";");
            str.AppendLine("#define SRC_J " + s + ";");
        }
        else
        {
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    // Field-1 eight-read group; here too the pin list must reach index target+14.
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 1");
                    i++;
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 1, 0");
                    i++;
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 1, 1");
                    i++;
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 1, 2");
                    i++;
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 1, 3");
                    i++;
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 1, 4");
                    i++;
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 1, 5");
                    i++;
                    str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i++].Name + "\tsigsrc, 1, 6");
                    str.AppendLine("#define IPI__inpcirc \tsigsrc, 0");
                    str.AppendLine(".VAR DC48_Par_I[" + (-5 * this.RepCount).ToString(System.Globalization.CultureInfo.InvariantCulture) + "];");
                    if (e)
                    {
                        str.AppendLine("");
                    }
                    str.AppendLine(".VAR/CIRC/RAM/MOD=IPI__inpcirc_ic \tIPI__inpcirc[IPI__inpcirc_ic];");
                    str.AppendLine("#define IPI__D0 \tsigsrc, 0\n");
                    str.AppendLine("#define IPI__D0_ic 1\n");
                }
            }

            str.AppendLine("");
            str.AppendLine("#define IPI_" + Uid + "_B0 \tsigsrc, 1");
            str.AppendLine("#define input_ir0 DC32_Par_I");
            str.AppendLine("#define input_ilc0 (DC32_Par_IC-1)");
            str.AppendLine("#define input_cb0 DC32_Par+1");
            str.AppendLine("#define input_ir" + RepCount.ToString(System.Globalization.CultureInfo.CurrentCulture) + " IPI_" + Uid + "_inpcirc, input_ir0");
            str.AppendLine("#define input_ilc 1");
            str.AppendLine("#define input_cb DC32_Par_B0");
            str.AppendLine("#define IPO_ \tsigsrc, 0");
            str.AppendLine("#define output_sr0 OPO_");
            str.AppendLine(Uid + "_outpcirc_ic");
            str.AppendLine("#define output_olc0 1");
            str.AppendLine("#define output_cb -1, -1");
            str.AppendLine(Uid + "_A0_ic");
            str.AppendLine("");
            str.AppendLine(".VAR DC48_Par_O[" + (5 * this.RepCount).ToString(System.Globalization.CultureInfo.CurrentCulture) + "]=" + s + ";");
            str.AppendLine("#define SRC_J " + s + ";");
        }
        return str.ToString();
    }

    /// <summary>
    /// Eight-IO non-float builder in DCC48v2's layout. It uses a Z-suffixed per-call define, and
    /// writes SRC_J plus SRC_I in single-rep form or SRC_J alone in multi-rep form.
    /// </summary>
    private string DCC48v8(bool e, string s)
    {
        var str = new StringBuilder();
        int sigioindex = 0;
        bool rootpin = true;

        if(this.RepCount == 1)
        {
            str.AppendLine("");
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    if (rootpin)
                    {
                        str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i].Name + "\tsigsrc, 0");
                        rootpin = false;
                    }
                    else
                    {
                        str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i].Name + "\tsigsrc, 0, 0");
                        str.AppendLine("\tsigsrc, 0, " + (sigioindex++).ToString(System.Globalization.CultureInfo.CurrentCulture) + "");
                    }
                }
            }

            str.AppendLine("#define IPI__inpcirc_ic 1\n");
            // Z-suffixed per-call define, with field 0 here and field 1 in the multi-rep form.
            str.AppendLine("#define IPI_" + Uid + "_Z \tsigsrc, 0");
            str.AppendLine(".VAR DC48_Par_I[1]=0x00000,0x00000,0x00000;");
            str.AppendLine(".VAR DC48_Par_O[1]=0x00000,0x00000,0x00000;");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM1_Rd[DC48_Par_IC];");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM2_Rd[DC48_Par_IC];");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM3_Rd[DC48_Par_IC];");
            str.AppendLine(".VAR DC48_Par_I[2]=0x00000,0x00000,0x00000,0x00000,0x00000,0x00000;");
            str.AppendLine("#define BLK__ic 3\n");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM1_0_Rd[DC48_Par_IC];");
            str.AppendLine(Uid + "_outpcirc_ic 1\n");
            str.AppendLine("");
            str.AppendLine("#define SRC_J " + s + ";");
            str.AppendLine("#define SRC_I " + s + ";");
        }
        else
        {
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    if (rootpin)
                    {
                        str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i].Name + "\tsigsrc, 1");
                        rootpin = false;
                    }
                    else
                    {
                        str.AppendLine("#define IPI_" + Uid + "_" + _pinDefinitions[i].Name + "\tsigsrc, 1, 0");
                        str.AppendLine("\tsigsrc, 0, " + (sigioindex++).ToString(System.Globalization.CultureInfo.CurrentCulture) + "");
                    }
                }
            }

            str.AppendLine("");
            str.AppendLine("#define input_ir0 DC32_Par_I");
            // The same negative-size text as the other builders: RepCount 3 gives "[-15]".
            str.AppendLine(".VAR DC48_Par_I[" + (-5 * RepCount).ToString(System.Globalization.CultureInfo.InvariantCulture) + "];");
            str.AppendLine("#define IPI_" + Uid + "_Z \tsigsrc, 1");
            str.AppendLine(".VAR DC48_Par_I=0x00000,0x00000,0x00000,");
            str.AppendLine(".VAR DC48_Par_O=0x00000,0x00000,0x00000,");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM0_Rd[DC48_Par_IC];");
            str.AppendLine("#define input_ir" + RepCount.ToString(System.Globalization.CultureInfo.CurrentCulture) + " IPI_" + Uid + "_inpcirc, input_ir0");
            str.AppendLine("#define input_ilc 1");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM0_0_Rd[DC48_Par_IC];");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM2_Rd[DC48_Par_IC];");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM2_0_Rd[DC48_Par_IC];");
            str.AppendLine(Uid + "_DM1_Rd(LA);");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM2_1_Rd[DC48_Par_IC];");
            str.AppendLine(".VAR/CIRC/MOD=DC48_Par_IC DC48_Par_DM3_0_Rd[DC48_Par_IC];");
            str.AppendLine(Uid + "_DM0_Rd(LA);");
            str.AppendLine("");
            str.AppendLine("#define SRC_J " + s + ";");
            str.AppendLine(".VAR DC48_Par_O[" + (5 * RepCount).ToString(System.Globalization.CultureInfo.CurrentCulture) + "]=" + s + ";");
        }

        return str.ToString();
    }
}

}
