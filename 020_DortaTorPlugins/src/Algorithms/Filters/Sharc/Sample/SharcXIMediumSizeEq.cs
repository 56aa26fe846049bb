/*
 * Describes an equaliser plugin to its host: it registers a selectable precision property, reports
 * the size in 32-bit words of each memory region, and generates declaration and #define text for
 * the core code. Every size getter and the code generator first re-read the precision through
 * GetAlgmPrecisionType, then branch on IOCount, which mirrors RepCount2, and scale most results by
 * RepCount. Both explicit Code properties go through one dispatcher, GetCoreCode, which picks one
 * of fifteen private generators by precision and IOCount. The ISharcXIAlgorithm path passes false
 * and "DM_data.", while the ISharc46xAlgorithm path passes true and an empty string. The
 * generators walk _pinDefinitions, append lines keyed on Uid and pin names to a StringBuilder, and
 * return the text. Nothing is cached, so sizes and code follow later changes to precision,
 * RepCount or pins.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Filters.Sharc.Sample
{
    /// <summary>
    /// The Eq Bundle algorithm that enables a single channel Eq used to provide
    /// flexible tone control of the audio signal.
    /// </summary>
    public sealed class SharcXIMediumSizeEq : MediumSizeEqAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// Holds the precision string last read from GetAlgmPrecisionType. Each size getter and
        /// GetCoreCode overwrite it before comparing, so no reader depends on a value left behind
        /// by an earlier call. The constructor seeds it with string.Empty so it is not null before
        /// the first refresh.
        /// </summary>
        private string _precType;

        /// <summary>
        /// Gets the IO count for the algorithm.
        /// </summary>
        public int IOCount
        {
            get
            {
                // Returns RepCount2 unchanged. Every switch in this class keys on this value, and
                // values outside 1 through 8 always fall to the default branches, which give zero
                // sizes or empty code.
                return RepCount2;
            }
        }
        /// <summary>
        /// Initializes a new instance of the SharcXIMediumSizeEq class.
        /// </summary>
        public SharcXIMediumSizeEq()
        {
            _precType = string.Empty;

            // Builds a change set holding one property, the precision setting, and hands it to
            // Configure, the same entry point later property changes use. The initial registration
            // therefore passes through base.Configure like any other update.
            var ps = new PluginPropertyChangedEventArgs();
            // The default value is the first supported precision type, and the choice list is a
            // fresh List<object> built from PrecisionTypesSupported. ElementAt(0) throws on an
            // empty sequence, so construction requires at least one supported type.
            ps.NewProperties.Add(new PluginProperty
            {
                Name = "Precision Type",
                Value = PrecisionTypesSupported.ElementAt(0),
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                Description = "Determines which precision will be used.",
                ItemSource = PrecisionTypesSupported.ToList<object>()
            });

            // The args name "Precision Type", so the override below also resets the item source on
            // the stored property once base.Configure has returned.
            Configure(this, ps);
        }

        #region ISharcXIAlgorithm Members

        /// <summary>
        /// Gets a value indicating the "Size in 32-bit words of State32 Memory."
        /// </summary>
        public long SizeState32Mem {
            get
            {
                // Only fractional precision with IOCount 7 reserves a word here; every other
                // precision or IOCount, including 8, reports zero. The comparison ignores case
                // under the invariant culture, so "FRACT" and "Fract" match as well.
                _precType = GetAlgmPrecisionType();
                if (_precType.Equals("fract", StringComparison.InvariantCultureIgnoreCase))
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
        /// Gets a value indicating the "Size in 32-bit words of State48 Memory."
        /// </summary>
        public long SizeState48Mem {
            get
            {
                // No State48 words are reported for any precision, IOCount or RepCount.
                return 0;
            }
        }

        /// <summary>
        /// Gets a value indicating the "Size in 32-bit words of Param Memory.""
        /// </summary>
        public long SizeParamMem {
            get
            {
                 // Five words of parameters per repetition, independent of precision and IOCount.
                 // This equals the 5·RepCount array length the replicated generator branches give
                 // _EQ_P_PARAM_LOC. The cast to long comes before the multiply, so the product is
                 // formed in 64-bit arithmetic; RepCount 4 gives 20.
                 return (long)RepCount * 5; 
            }
        }

        /// <summary>
        /// Gets a value indicating the "Size in 32-bit words of Circ32 Memory."
        /// </summary>
        public long SizeCirc32Mem {
            get {
                // Circular 32-bit memory is needed only for fractional precision with a single IO.
                // In every other case it is zero, because fractional multi-IO instances use the
                // SIMD circular region and floating ones use Circ48.
                _precType = GetAlgmPrecisionType();
                if (_precType.Equals("fract", StringComparison.InvariantCultureIgnoreCase))
                {
                    if (IOCount == 1)
                    {
                        // Three fixed words plus two per repetition, so RepCount 2 gives 3 + 4 =
                        // 7. This is the same formula as the IOCount 1 case of SizeCirc48Mem, so a
                        // single-IO instance reserves the same word count either way; only the
                        // region changes with precision.
                        return 3 + (RepCount * 2);
                    }
                    return 0;
                }
                return 0;
            }
        }

        /// <summary>
        /// Gets a value indicating the "Size in 32-bit words of Circ48 Memory."
        /// </summary>
        public long SizeCirc48Mem {
            get
            {
                // Only the exact precision "float" (case-insensitive) reserves Circ48 words. A
                // precision string that is neither "float" nor "fract" gets zero here, yet
                // GetCoreCode still routes it to the floating generators.
                _precType = GetAlgmPrecisionType();
                if (_precType.Equals("float", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Each case equals IOCount × (3 + 2·RepCount). IOCount 3 with RepCount 2 gives
                    // 9 + 12 = 21, and IOCount 8 with RepCount 1 gives 24 + 16 = 40. The
                    // arithmetic runs in RepCount's own type and is widened to long only on
                    // return.
                    switch (IOCount)
                    {
                        case 1:
                            return 3 + (RepCount * 2);
                        case 2:
                            return 6 + (RepCount * 4);
                        case 3:
                            return 9 + (RepCount * 6);
                        case 4:
                            return 12 + (RepCount * 8);
                        case 5:
                            return 15 + (RepCount * 10);
                        case 6:
                            return 18 + (RepCount * 12);
                        case 7:
                            return 21 + (RepCount * 14);
                        case 8:
                            return (24 + (RepCount * 16));
                        default:
                            return 0;
                    }
                }
                // Reached for fractional precision and for any other precision string that is not
                // "float".
                return 0;
            }
        }

        /// <summary>
        /// Gets a value indicating the "Size in 32-bit words of Scratch data memory.""
        /// </summary>
        public long SizeScratchMem
        {
            get
            {
                // Scratch size depends on precision and IOCount only; RepCount plays no part in
                // either table below.
                _precType = GetAlgmPrecisionType();
                if (_precType.Equals("fract", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Fractional precision reserves scratch by pairs of IOCount: 1–2 need none,
                    // 3–4 need 2 words, 5–6 need 6 and 7–8 need 8.
                    switch (IOCount)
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
                // Every non-fractional precision lands here, not only "float". The scratch size
                // equals IOCount, except that a single IO needs none, so IOCount 5 gives 5 here
                // against 6 under fractional precision.
                switch (IOCount)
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
        /// <summary>
        /// Gets a value indicating the "Size in 32-bit words of Scratch Preserved data memory.""
        /// </summary>
        public long SizeScratchExtPreMem
        {
            get
            {
                // Preserved scratch is never requested, whatever the configuration.
                return 0;
            }
        }

        /// <summary>
        /// Gets a value indicating the "Size in 32-bit words of SIMD Circ Memory."
        /// </summary>
        public long SizeSIMDCirc32Mem {
            get {
                // SIMD circular memory is used only under fractional precision. The single-IO case
                // reports zero because that configuration takes its circular words from
                // SizeCirc32Mem instead.
                _precType = GetAlgmPrecisionType();
                if (_precType.Equals("fract", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Results come in pairs of IOCount: 2 gives 6 + 4·RepCount, 3–4 give 12 +
                    // 8·RepCount, 5–6 give 18 + 12·RepCount and 7–8 give 24 + 16·RepCount. For
                    // example, IOCount 4 with RepCount 3 yields 12 + 24 = 36.
                    switch (IOCount)
                    {
                        case 1:
                            return 0;
                        case 2:
                            return 6 + (RepCount * 4);
                        case 3:
                            return 12 + (RepCount * 8);
                        case 4:
                            return 12 + (RepCount * 8);
                        case 5:
                            return 18 + (RepCount * 12);
                        case 6:
                            return 18 + (RepCount * 12);
                        case 7:
                            return (24 + (RepCount * 16));
                        case 8:
                            return 24 + (RepCount * 16);
                        default:
                            return 0;
                    }
                }
                // Every non-fractional precision reports zero, since floating instances take their
                // circular words from SizeCirc48Mem.
                return 0;
            }
        }
        /// <summary>
        /// Gets a value indicating the "Size in 32-bit words of Scratch PM data memory.""
        /// </summary>
        public long SizeScratchMemPM
        {
            get
            {
                // No scratch PM words are reported for any configuration.
                return 0;
            }
        }
        
        /// <summary>
        /// Gets a value indicating the "Size in 32-bit words of Table Memory."
        /// </summary>
        public long SizeTableMem {
            get
            {
                // No table memory is reported for any configuration.
                return 0;
            }
        }

        /// <summary>
        /// Gets a value indicating the "Size in 32-bit words of State32B Memory."
        /// </summary>
        public long SizeState32BMem {
            get
            {
                // State32B memory is always zero.
                return 0;
            }
        }

        /// <summary>
        /// Gets a value indicating the "Size in 32-bit words of State32C Memory."
        /// </summary>
        public long SizeState32CMem {
            get
            {
                // State32C memory is always zero.
                return 0;
            }
        }

        /// <summary>
        /// Gets a value indicating the "C header text for the core code of the algorithm."
        /// </summary>
        string ISharcXIAlgorithm.Code {
            get
            {
                // The XI path asks for non-C++ output and supplies "DM_data." as the placement
                // string. The generators splice that string after /LOCATE= in their retained
                // declarations, and the fractional generators leave out the extra .previous; lines
                // that an isCpp value of true would add.
                return GetCoreCode(false,"DM_data.");
            }
        }

        /// <summary>
        /// Gets a value indicating the "C routine for the core code of the algorithm.""
        /// </summary>
        public string CSource {
            get
            {
                // No separate C routine is supplied; the generated text reaches the host only
                // through the two Code properties.
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets a value indicating the "Type of code that is returned from ISharc46xAlgorithm::Code."
        /// </summary>
        public EAlgorithmSource SourceType {
            get
            {
                // Reports InternalC as the code kind for this instance, whichever Code property
                // the host reads.
                return EAlgorithmSource.InternalC;
            }
        }
#endregion ISharcXIdAlgorithm Members

        /// <summary>
        /// Gets a value indicating the runtime load model type associated with the algorithm instance.
        /// </summary>
        public ICollection<string> Properties {
            get {
                // A new empty collection is returned on every read, so items a caller adds to it
                // are not kept by this instance.
                return new Collection<string>();
            }
        }

        #region ISharc46xAlgorithm Members

        /// <summary>
        /// Gets a value indicating the "The C++ header text for the core code of the algorithm."
        /// </summary>
        string ISharc46xAlgorithm.Code {
            get
            {
                // The 46x path requests C++ output and passes an empty placement string. Each
                // /LOCATE= clause in the text is therefore followed directly by its semicolon, and
                // the fractional generators add their extra .previous; lines.
                return GetCoreCode(true, string.Empty);
            }
        }

        #endregion ISharc46xAlgorithm Members

        /// <summary>
        /// Gets a value indicating the type of processing performed by the algorithm.
        /// </summary>
        public override EProcessingType ProcessingType {
            get
            {
                // Reports block processing for every precision and IOCount.
                return EProcessingType.Block;
            }
        }

        /// <summary>
        /// Gets a value indicating the maximum number of channels that the algorithm supports.
        /// </summary>
        public override int MaxChannels {
            get
            {
                // Advertises a limit of 20 channels. IOCount is not checked against it here, and
                // code is generated only for IOCount 1 through 8.
                return 20;
            }
        }

        /// <summary>
        /// Gets a value indicating the maximum number of stages that the algorithm supports.
        /// </summary>
        public override int MaxStages {
            get
            {
                // Advertises a limit of 20 stages; nothing in this class reads the value.
                return 20;
            }
        }

        /// <summary>
        /// Gets a value indicating the "Friendly name of the plugin."
        /// </summary>
        public override string Name {
            get
            {
                // Constant display name, returned on every read.
                return "Medium Size Eq Algorithm";
            }
        }

        /// <summary>
        /// Gets a value indicating the "Version of the SharcXI algorithm."
        /// </summary>
        public override Version VersionNumber {
            get {
                // A new Version instance is built on each read.
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// instantiate the plugin properties.
        /// </summary>
        /// <param name="sender">The object instance which raised the event.</param>
        /// <param name="args">The contextual information required to execute the event.</param>
        public override void Configure(
            object sender,
            PluginPropertyChangedEventArgs args)
        {
            // The base class applies the change first. Afterwards the precision property must
            // exist exactly once in _pluginProperties, because Single throws when no entry, or
            // more than one entry, carries that name.
            base.Configure(sender, args);
            // Runs only when the incoming change set names the precision property, which includes
            // the constructor's initial call.
            if (args.NewProperties.Any(t => t.Name == "Precision Type"))
            {
                // Points the stored property's choice list at a fresh List<object> copy of
                // PrecisionTypesSupported, so the list reflects whatever that sequence yields at
                // this moment.
                _pluginProperties.Single(t => t.Name == "Precision Type").ItemSource = PrecisionTypesSupported.ToList<object>();
            }
        }

        /// <summary>
        /// Picks one generator by precision and IOCount and returns its text. Fractional precision
        /// ("fract", case-insensitive) covers IOCount 1 through 8. Every other precision string
        /// goes to the floating generators, which cover 1 to 5, 7 and 8. IOCount 6 with a
        /// non-fractional precision, and any IOCount outside 1 to 8, return string.Empty. isCpp and
        /// s are passed through untouched, and each generator decides whether to use them.
        /// </summary>
        private string GetCoreCode(bool isCpp, string s)
        {
            // Refreshes the shared field so the choice follows the current precision setting
            // rather than a value read earlier by a size getter.
            _precType = GetAlgmPrecisionType();
            if (_precType.Equals("fract", StringComparison.InvariantCultureIgnoreCase))
            {
                switch (IOCount)
                {
                    case 1:
                        return GetCoreCode1Fractional(isCpp, s);
                    case 2:
                        return GetCoreCode2Fractional(isCpp, s);
                    case 3:
                        return GetCoreCode3Fractional(isCpp, s);
                    case 4:
                        return GetCoreCode4Fractional(isCpp, s);
                    case 5:
                        return GetCoreCode5Fractional(isCpp, s);
                    case 6:
                        return GetCoreCode6Fractional(isCpp, s);
                    case 7:
                        return GetCoreCode7Fractional(isCpp, s);
                    case 8:
                        return GetCoreCode8Fractional(isCpp, s);
                    default:
                        return string.Empty;
                }
            }
            else
            {
                switch (IOCount)
                {
                    case 1:
                        return GetCoreCode1Floating(isCpp, s);
                    case 2:
                        return GetCoreCode2Floating(isCpp, s);
                    case 3:
                        return GetCoreCode3Floating(isCpp, s);
                    case 4:
                        return GetCoreCode4Floating(isCpp, s);
                    case 5:
                        return GetCoreCode5Floating(isCpp, s);
                    case 7:
                        return GetCoreCode7Floating(isCpp, s);
                    case 8:
                        return GetCoreCode8Floating(isCpp, s);
                    default:
                        return string.Empty;
                }
            }
        }
        /// <summary>
        /// Emits text for a single-IO fractional block. Each pin with IsTarget set gets its own
        /// seven-element _CIRCBUF declaration named from Uid and the pin name, followed by the
        /// whole define set, so two target pins produce that set twice. Neither e nor s affects the
        /// output.
        /// </summary>
        private string GetCoreCode1Fractional(bool e, string s) // 8.24 fractional Eq block for 1 in/out
        {
            var sb = new StringBuilder();
            // RepCount 1 uses fixed offsets from _HI: band n at _HI+n and the limit at _HI+7. Any
            // other RepCount, including 0, takes the branch that declares the buffer circular and
            // spaces entries by REP or _STEP.
            if (RepCount == 1)
            {
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        // Every declared buffer is seven elements long whatever RepCount is; only
                        // the spacing defines change between branches.
                        sb.AppendLine(".var _CIRCBUF" + Uid + "_" + _pinDefinitions[i].Name + "[7];");
                        sb.AppendLine("#define _IN _CIRCBUF");
                        sb.AppendLine("#define _HI _IN");
                        sb.AppendLine("#define _BAND1 _HI+1");
                        sb.AppendLine("#define _BAND2 _HI+2");
                        sb.AppendLine("#define _BAND3 _HI+3");
                        sb.AppendLine("#define _BAND4 _HI+4");
                        sb.AppendLine("#define _BAND5 _HI+5");
                        sb.AppendLine("#define _BAND6 _HI+6");
                        sb.AppendLine("#define _LIMIT _HI+7");
                    }
                }
            }
            else
            {
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        sb.AppendLine(".var/circ _CIRCBUF" + Uid + "_" + _pinDefinitions[i].Name + "[7];");
                        sb.AppendLine("#define _IN _CIRCBUF_REP");
                        sb.AppendLine("#define _HI _IN+0");
                        sb.AppendLine("#define _BAND1 _HI+REP");
                        sb.AppendLine("#define _BAND2 _BAND1+REP");
                        // The step is an expression of the repetition count and a per-pin token
                        // built from Uid and the loop index; with RepCount 3 and pin index 2 it
                        // reads #define _STEP (3+{Uid}_2). The index is the pin's position in
                        // _pinDefinitions, not a count of target pins, so non-target pins ahead of
                        // it still raise the number.
                        sb.AppendLine("#define _STEP (" + RepCount.ToString(CultureInfo.CurrentCulture) + "+" + Uid + "_" + i.ToString(CultureInfo.CurrentCulture) + ")");
                        sb.AppendLine("#define _BAND3 _BAND2+_STEP");
                        sb.AppendLine("#define _BAND4 _BAND3+_STEP");
                        sb.AppendLine("#define _BAND2 _HI+2");
                        sb.AppendLine("#define _BAND5 _BAND4+_STEP");
                        sb.AppendLine(Uid + "_" + i.ToString(CultureInfo.CurrentCulture) + "_BAND6 _BAND5+_STEP");
                        // The limit sits seven steps past _HI, matching the _HI+7 offset used with
                        // a single repetition.
                        sb.AppendLine("#define _LIMIT _HI+7*_STEP");
                        sb.AppendLine("#define _DOUT _LIMIT");
                        sb.AppendLine("#define _EQ_BAND5 _BAND5");
                    }
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Emits text for a single-IO floating block. For each target pin it declares that pin's
        /// seven-element _CIRCBUF and a three-element circular _IIR_C_BUF set to zeros. It then
        /// defines the _X state slots over that buffer and the gain and coefficient slots relative
        /// to _EQ_P_PARAM. The _IIR_C_BUF declaration sits inside the loop in both branches, so
        /// each additional target pin repeats it. e and s are ignored.
        /// </summary>
        private string GetCoreCode1Floating(bool e, string s) // 32 bit floating point Eq block for 1 in/out
        {
            var sb = new StringBuilder();
            // With one repetition the state words are adjacent (_X0, _X0+1, _X0+2) and the
            // coefficients follow _GAIN at +1 to +3. Otherwise the _X entries lie REP apart and
            // the _C coefficients lie _STEP apart, with _D1 three steps from _C0.
            if (RepCount == 1)
            {
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        sb.AppendLine(".var _CIRCBUF" + Uid + "_" + _pinDefinitions[i].Name + "[7];");
                        sb.AppendLine(".var/circ _IIR_C_BUF[3] = {0,0,0};");
                        sb.AppendLine("#define _X0 _IIR_C_BUF");
                        sb.AppendLine("#define _X1 _X0+1");
                        sb.AppendLine("#define _X2 _X0+2");
                        sb.AppendLine("#define _GAIN _EQ_P_PARAM");
                        sb.AppendLine("#define _B0 _GAIN+1");
                        sb.AppendLine("#define _BAND4 _HI+4");
                        sb.AppendLine("#define _BAND5 _HI+5");
                        sb.AppendLine("#define _B1 _GAIN+2");
                        sb.AppendLine("#define _A1 _GAIN+3");
                        sb.AppendLine("#define _LIMIT _HI+7");
                    }
                }
            }
            else
            {
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        sb.AppendLine(".var/circ _CIRCBUF" + Uid + "_" + _pinDefinitions[i].Name + "[7];");
                        sb.AppendLine(".var/circ _IIR_C_BUF[3] = {0,0,0};");
                        sb.AppendLine("#define _IN _CIRCBUF_REP");
                        sb.AppendLine("#define _X0 _IIR_C_BUF_REP");
                        sb.AppendLine("#define _X1 _X0+REP");
                        sb.AppendLine("#define _X2 _X1+REP");
                        // Same _STEP expression as in the single-IO fractional generator, built
                        // from RepCount and the pin's index in _pinDefinitions.
                        sb.AppendLine("#define _STEP (" + RepCount.ToString(CultureInfo.CurrentCulture) + "+" + Uid + "_" + i.ToString(CultureInfo.CurrentCulture) + ")");
                        sb.AppendLine("#define _BAND3 _BAND2+_STEP");
                        sb.AppendLine("#define _C0 _IIR_P_COEF");
                        sb.AppendLine("#define _GAIN _EQ_P_PARAM");
                        sb.AppendLine("#define _C1 _C0+_STEP");
                        sb.AppendLine(Uid + "_" + i.ToString(CultureInfo.CurrentCulture) + "_BAND6 _BAND5+_STEP");
                        sb.AppendLine("#define _LIMIT _HI+7*_STEP");
                        sb.AppendLine("#define _B1 _GAIN+2");
                        sb.AppendLine("#define _D1 _C0+3*_STEP");
                        sb.AppendLine("#define _EQ_BAND5 _BAND5");
                    }
                }
            }
            return sb.ToString();
        }
        /// <summary>
        /// Emits text for a two-IO fractional block. The first target pin gets a plain _CIRCBUF
        /// declaration; every later one gets a /NOCLEAR/RETAIN declaration plus a _DOUT define. The
        /// band and limit defines are written once, after the loop, and refer to buffers through
        /// fixed suffixes such as _in0, _out0 and _in1 rather than the looped pin names. s is not
        /// used.
        /// </summary>
        private string GetCoreCode2Fractional(bool e, string s) // 2 in/out fractional
        {
            var sb = new StringBuilder();
            // located stays true until the first target pin is met, so which pin becomes the plain
            // buffer depends on pin order in _pinDefinitions.
            var located = true;
            if (RepCount == 1)
            {
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        if (located)
                        {
                            sb.AppendLine(".var _CIRCBUF" + Uid + "_" + _pinDefinitions[i].Name + "[7];");
                            located = false;
                        }
                        else
                        {
                            // Each later target pin also adds a .previous; line, plus a second one
                            // when e is set. With two target pins and e true this branch writes
                            // four .previous; lines, two in the loop and two after it; with e
                            // false it writes two.
                            sb.AppendLine(".var/NOCLEAR/RETAIN _CIRCBUF" + Uid + "_" + _pinDefinitions[i].Name + "[7];");
                            sb.AppendLine("#define _DOUT _HI+1");
                            sb.AppendLine(".previous;");
                            if (e)
                            {
                                sb.AppendLine(".previous;");
                            }
                        }
                    }
                }
                // After the loop the defines name the buffers through _CIRCBUF_in0 and
                // _CIRCBUF_out0, so the looped pin names feed only the declarations.
                sb.AppendLine("#define _HI _CIRCBUF_in0");
                sb.AppendLine("#define _BAND1 _HI+1");
                sb.AppendLine("#define _BAND2 _HI+2");
                sb.AppendLine("#define _BAND3 _HI+3");
                sb.AppendLine("#define _BAND4 _HI+4");
                sb.AppendLine("#define _BAND6 _HI+6");
                sb.AppendLine("#define _BAND5 _HI+5");
                sb.AppendLine("#define _LIMIT _HI+7");
                sb.AppendLine("#define _DOUT _CIRCBUF_out0");
                sb.AppendLine("#define _S_BUF _EQ_S_BUF_LOC_in1");
                sb.AppendLine(".previous;");
                if (e)
                {
                    sb.AppendLine(".previous;");
                }
            }
            else
            {
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        // Same first-versus-later split as above, but both declarations carry
                        // /circ and later pins add no .previous; lines inside the loop.
                        if (located)
                        {
                            sb.AppendLine(".var/circ _CIRCBUF" + Uid + "_" + _pinDefinitions[i].Name + "[7];");
                            located = false;
                        }
                        else
                        {
                            sb.AppendLine(".var/NOCLEAR/RETAIN/circ _CIRCBUF" + Uid + "_" + _pinDefinitions[i].Name + "[7];");
                            sb.AppendLine("#define _DOUT _HI+1");
                        }
                    }
                }
                sb.AppendLine("#define _HI _CIRCBUF_in0");
                // In the replicated branch the .previous; count does not depend on the pins: one
                // line when e is false, three when e is true, one of them written right after the
                // _HI define.
                if (e)
                {
                    sb.AppendLine(".previous;");
                }
                sb.AppendLine("#define _BAND1 _HI+_STEP");
                sb.AppendLine("#define _BAND2 _BAND1+_STEP");
                sb.AppendLine("#define _BAND3 _BAND2+_STEP");
                // Here _STEP combines RepCount with Uid alone, because the define sits after the
                // loop where no pin index is in scope; RepCount 2 gives (2+{Uid}).
                sb.AppendLine("#define _STEP (" + RepCount.ToString(CultureInfo.CurrentCulture) + "+" + Uid + ")");
                sb.AppendLine("#define _BAND3 _BAND2+_STEP");
                sb.AppendLine("#define _BAND4 _BAND3+_STEP");
                sb.AppendLine("#define _BAND3 _HI+3");
                sb.AppendLine("#define _BAND5 _BAND4+_STEP");
                sb.AppendLine(Uid + "_LIMIT _HI+7*_STEP");
                sb.AppendLine("#define _LIMIT _HI+7*_STEP");
                sb.AppendLine("#define _DOUT _LIMIT");
                sb.AppendLine("#define Eq_BAND5 _BAND5");
                sb.AppendLine("#define _S_BUF _EQ_S_BUF_LOC_in1");
                sb.AppendLine(".previous;");
                if (e)
                {
                    sb.AppendLine(".previous;");
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Emits text for a two-IO floating block. The first target pin gets the main _CIRCBUF, and
        /// each later target pin gets a retained _EQ_S_BUF declaration and a numbered _OUT define.
        /// A zero-filled three-element circular _IIR_C_BUF is declared once: before the loop with
        /// one repetition, after it otherwise. The text ends with retained declarations placed
        /// through /LOCATE= using s; e is not used.
        /// </summary>
        private string GetCoreCode2Floating(bool e, string s) //2 in/out floating
        {
            var sb = new StringBuilder();
            var located = true;
            // location numbers the _OUT defines by post-increment. The second target pin gets
            // _OUT0, the third _OUT1, and so on; the first target pin never gets one.
            var location = 0;
            if (RepCount == 1)
            {
                // With one repetition the filter state buffer is declared ahead of the pin
                // declarations, once per call, whatever the number of target pins.
                sb.AppendLine(".var/circ _IIR_C_BUF[3] = {0,0,0};");
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        if (located)
                        {
                            sb.AppendLine(".var _CIRCBUF" + Uid + "_" + _pinDefinitions[i].Name + "[7];");
                            located = false;
                        }
                        else
                        {
                            sb.AppendLine(".var/NOCLEAR/RETAIN _EQ_S_BUF" + Uid + "_" + _pinDefinitions[i].Name + "[7];");
                            sb.AppendLine("#define _OUT" + (location++).ToString(CultureInfo.CurrentCulture) + " _EQ_S_BUF_LOC");
                        }
                    }
                }
                sb.AppendLine("#define _HI _EQ_S_BUF_in0");
                sb.AppendLine("#define _X0 (_IIR_C_BUF" + Uid + ")");
                sb.AppendLine("#define _X0 _IIR_C_BUF");
                sb.AppendLine("#define _X1 _X0+1");
                sb.AppendLine("#define _X2 _X0+2");
                sb.AppendLine("#define _GAIN _EQ_P_PARAM");
                sb.AppendLine("#define _B0 _GAIN+1");
                sb.AppendLine("#define _MAX_B0 _GAIN+4");
                sb.AppendLine("#define _BAND5 _HI+5");
                sb.AppendLine("#define _A1 _GAIN+3");
                sb.AppendLine(Uid + "_DOUT _X2");
                sb.AppendLine("#define _B1 _GAIN+2");
                // s is appended verbatim after /LOCATE=. From the XI path this yields
                // /LOCATE=DM_data.; in the text, for the state buffer and again for the parameter
                // block.
                sb.AppendLine(".var/NOCLEAR/RETAIN _EQ_S_BUF_LOC/LOCATE=" + s + ";");
                sb.AppendLine(".var/NOCLEAR/RETAIN _EQ_P_PARAM_LOC/LOCATE=" + s + ";");
            }
            else
            {
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        if (located)
                        {
                            sb.AppendLine(".var/circ _CIRCBUF" + Uid + "_" + _pinDefinitions[i].Name + "[7];");
                            located = false;
                        }
                        else
                        {
                            sb.AppendLine(".var/NOCLEAR/RETAIN _EQ_S_BUF" + Uid + "_" + _pinDefinitions[i].Name + "[7];");
                            sb.AppendLine("#define _OUT" + (location++).ToString(CultureInfo.CurrentCulture) + " _EQ_S_BUF_LOC");
                        }
                    }
                }

                // In the replicated branch the filter state buffer follows the pin declarations
                // instead of preceding them.
                sb.AppendLine(".var/circ _IIR_C_BUF[3] = {0,0,0};");
                sb.AppendLine("#define _IN _CIRCBUF_REP");
                // The offset is the negated parameter-block length, -5·RepCount, so RepCount 4
                // gives -20. The minus sign comes from the invariant culture's number format.
                sb.AppendLine("#define _PARAM_OFFSET " + (-5 * RepCount).ToString(CultureInfo.InvariantCulture) + ";");
                sb.AppendLine("#define _X0 (_IIR_C_BUF" + Uid + "_0)");
                sb.AppendLine("#define _X0 _IIR_C_BUF_REP");
                sb.AppendLine("#define _X1 _X0+REP");
                sb.AppendLine("#define _X2 _X1+REP");
                // From here on the generators write _STEP with a fixed _1 suffix on Uid instead of
                // a loop index, because it follows the pin loop; RepCount 4 gives (4+{Uid}_1).
                sb.AppendLine("#define _STEP (" + RepCount.ToString(CultureInfo.CurrentCulture) + "+" + Uid + "_1)");
                sb.AppendLine("#define _BAND3 _BAND2+_STEP");
                sb.AppendLine("#define _C0 _IIR_P_COEF");
                sb.AppendLine("#define _GAIN _EQ_P_PARAM");
                sb.AppendLine("#define _C1 _C0+_STEP");
                sb.AppendLine(Uid + "_MAX_B0 _GAIN+4*_STEP");
                sb.AppendLine("#define _C2 _C0+2*_STEP");
                sb.AppendLine("#define _D1 _C0+3*_STEP");
                sb.AppendLine(Uid + "_DOUT _LIMIT");
                sb.AppendLine("#define _B1 _GAIN+2");
                sb.AppendLine(".var/NOCLEAR/RETAIN _EQ_S_BUF_LOC/LOCATE=" + s + ";");
                // The parameter array holds 5·RepCount words, the figure SizeParamMem reports and
                // the magnitude of the negative _PARAM_OFFSET written above. RepCount 3 gives a
                // 15-word array and an offset of -15.
                sb.AppendLine(".var/NOCLEAR/RETAIN _EQ_P_PARAM_LOC[" + (5 * RepCount).ToString(CultureInfo.CurrentCulture) + "]/LOCATE=" + s + ";");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Emits text for a three-IO fractional block. On meeting a target pin it takes three pins
        /// two indices apart, and names the _CIRCBUF, _EQ_S_BUF_LOC and _EQ_P_PARAM_LOC
        /// declarations after them. Both e and s shape the output.
        /// </summary>
        private string GetCoreCode3Fractional(bool e, string s) // 3 in/out fractional
        {
            var sb = new StringBuilder();
            if (RepCount == 1)
            {
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        // The post-increment in the indexer plus the bare i++ moves two positions
                        // per declaration. With the first target at index 0 the names come from
                        // pins 0, 2 and 4, and scanning resumes at index 6. This needs at least
                        // four pins after the target; with fewer, the indexer runs past the end of
                        // _pinDefinitions.
                        sb.AppendLine(".var _CIRCBUF" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        i++;
                        sb.AppendLine(".var _EQ_S_BUF_LOC" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        i++;
                        sb.AppendLine(".var _EQ_P_PARAM_LOC" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        sb.AppendLine("#define _DOUT _HI+1");
                        sb.AppendLine("#define _HI _EQ_S_BUF_in0");
                        // With e set, a .previous; line goes between the _HI and _GAIN defines of
                        // each group of pins taken.
                        if (e)
                        {
                            sb.AppendLine(".previous;");
                        }
                        sb.AppendLine("#define _GAIN _EQ_P_PARAM_LOC_in2");
                    }
                }
                sb.AppendLine("#define _X0 (_IIR_C_BUF" + Uid + ")");
                sb.AppendLine("#define _HI _CIRCBUF_in0");
                sb.AppendLine("#define _BAND1 _HI+1");
                sb.AppendLine("#define _BAND2 _HI+2");
                sb.AppendLine("#define _BAND3 _HI+3");
                sb.AppendLine("#define _BAND4 _HI+4");
                sb.AppendLine("#define _BAND6 _HI+6");
                sb.AppendLine("#define _LIMIT _HI+7");
                sb.AppendLine("#define _LIMIT _HI+7");
                sb.AppendLine(Uid + "_DOUT _X2");
                // Placement declarations take s after /LOCATE=, so the same text carries the XI
                // data-memory placement or, from the 46x path, no section name.
                sb.AppendLine(".var/NOCLEAR/RETAIN _CIRCBUF_LOC/LOCATE=" + s + ";");
                sb.AppendLine("#define _S_BUF _EQ_S_BUF_LOC_in1");
                sb.AppendLine(".var/NOCLEAR/RETAIN _EQ_P_PARAM_LOC/LOCATE=" + s + ";");
                if (e)
                {
                    sb.AppendLine(".previous;");
                }
            }
            else
            {
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        // The replicated branch takes pins the same way; only the first
                        // declaration gains /circ.
                        sb.AppendLine(".var/circ _CIRCBUF" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        i++;
                        sb.AppendLine(".var _EQ_S_BUF_LOC" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        i++;
                        sb.AppendLine(".var _EQ_P_PARAM_LOC" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        sb.AppendLine("#define _DOUT _HI+1");
                        // Written inside the loop, so each group of pins taken repeats the offset
                        // line.
                        sb.AppendLine("#define _PARAM_OFFSET " + (-5 * RepCount).ToString(CultureInfo.InvariantCulture) + ";");
                        if (e)
                        {
                            sb.AppendLine(".previous;");
                        }
                        sb.AppendLine("#define _GAIN _EQ_P_PARAM_LOC_in2");
                    }
                }
                // The defines after the loop refer to _CIRCBUF_in0 regardless of which pins were
                // taken, so the pin names again affect only the declarations.
                sb.AppendLine("#define _HI _CIRCBUF_in0");
                sb.AppendLine("#define _X0 (_IIR_C_BUF" + Uid + "_0)");
                sb.AppendLine("#define _BAND1 _HI+_STEP");
                sb.AppendLine("#define _BAND2 _BAND1+_STEP");
                sb.AppendLine("#define _BAND3 _BAND2+_STEP");
                sb.AppendLine("#define _STEP (" + RepCount.ToString(CultureInfo.CurrentCulture) + "+" + Uid + "_1)");
                sb.AppendLine("#define _BAND3 _BAND2+_STEP");
                sb.AppendLine("#define _BAND4 _BAND3+_STEP");
                sb.AppendLine("#define _BAND3 _HI+3");
                sb.AppendLine("#define _BAND5 _BAND4+_STEP");
                sb.AppendLine(Uid + "_LIMIT _HI+7*_STEP");
                sb.AppendLine("#define _S_BUF _EQ_S_BUF_LOC_in1");
                sb.AppendLine("#define _DOUT _LIMIT");
                sb.AppendLine(Uid + "_DOUT _LIMIT");
                sb.AppendLine(".var/NOCLEAR/RETAIN _CIRCBUF_LOC/LOCATE=" + s + ";");
                sb.AppendLine("#define _S_BUF _EQ_S_BUF_LOC_in1");
                // The array length 5·RepCount again matches SizeParamMem; RepCount 2 declares ten
                // words.
                sb.AppendLine(".var/NOCLEAR/RETAIN _EQ_P_PARAM_LOC[" + (5 * RepCount).ToString(CultureInfo.CurrentCulture) + "]/LOCATE=" + s + ";");
                if (e)
                {
                    sb.AppendLine(".previous;");
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Emits text for a three-IO floating block, with the same pin split as the two-IO version.
        /// The first target pin takes the main _CIRCBUF, and later target pins take retained
        /// _EQ_S_BUF declarations with _OUT0, _OUT1 and so on. It differs in the _IIR_C_BUF_LOC
        /// alias for the state buffer and in placing _IIR_C_BUF_LOC with s instead of
        /// _EQ_S_BUF_LOC; e is not used.
        /// </summary>
        private string GetCoreCode3Floating(bool e, string s) // 3 in/out Floating
        {
            var sb = new StringBuilder();
            var located = true;
            var location = 0;
            if (RepCount == 1)
            {
                // Declared once, before the loop, so the filter state buffer appears a single time
                // however many target pins there are.
                sb.AppendLine(".var/circ _IIR_C_BUF[3] = {0,0,0};");
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        if (located)
                        {
                            sb.AppendLine(".var _CIRCBUF" + Uid + "_" + _pinDefinitions[i].Name + "[7];");
                            located = false;
                        }
                        else
                        {
                            sb.AppendLine(".var/NOCLEAR/RETAIN _EQ_S_BUF" + Uid + "_" + _pinDefinitions[i].Name + "[7];");
                            sb.AppendLine("#define _OUT" + (location++).ToString(CultureInfo.CurrentCulture) + " _EQ_S_BUF_LOC");
                        }
                    }
                }
                sb.AppendLine("#define _HI _EQ_S_BUF_in0");
                sb.AppendLine("#define _X0 (_IIR_C_BUF_LOC" + Uid + ")");
                sb.AppendLine("#define _X0 _IIR_C_BUF");
                sb.AppendLine("#define _X1 _X0+1");
                sb.AppendLine("#define _X2 _X0+2");
                sb.AppendLine("#define _GAIN _EQ_P_PARAM");
                sb.AppendLine("#define _B0 _GAIN+1");
                sb.AppendLine("#define _MAX_B0 _GAIN+4");
                sb.AppendLine("#define _BAND5 _HI+5");
                sb.AppendLine("#define _A1 _GAIN+3");
                sb.AppendLine(Uid + "_DOUT _X2");
                sb.AppendLine("#define _B1 _GAIN+2");
                // With the XI path's "DM_data." this writes /LOCATE=DM_data.; for both the state
                // buffer and the parameter block.
                sb.AppendLine(".var/NOCLEAR/RETAIN _IIR_C_BUF_LOC/LOCATE=" + s + ";");
                sb.AppendLine(".var/NOCLEAR/RETAIN _EQ_P_PARAM_LOC/LOCATE=" + s + ";");
            }
            else
            {
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        if (located)
                        {
                            sb.AppendLine(".var/circ _CIRCBUF" + Uid + "_" + _pinDefinitions[i].Name + "[7];");
                            located = false;
                        }
                        else
                        {
                            sb.AppendLine(".var/NOCLEAR/RETAIN _EQ_S_BUF" + Uid + "_" + _pinDefinitions[i].Name + "[7];");
                            sb.AppendLine("#define _OUT" + (location++).ToString(CultureInfo.CurrentCulture) + " _EQ_S_BUF_LOC");
                        }
                    }
                }
                // In the replicated branch the state buffer follows the pin declarations and its
                // _X slots are REP apart instead of adjacent.
                sb.AppendLine(".var/circ _IIR_C_BUF[3] = {0,0,0};");
                sb.AppendLine("#define _IN _CIRCBUF_REP");
                sb.AppendLine("#define _PARAM_OFFSET " + (-5 * RepCount).ToString(CultureInfo.InvariantCulture) + ";");
                sb.AppendLine("#define _X0 (_IIR_C_BUF_LOC" + Uid + "_0)");
                sb.AppendLine("#define _X0 _IIR_C_BUF_REP");
                sb.AppendLine("#define _X1 _X0+REP");
                sb.AppendLine("#define _X2 _X1+REP");
                sb.AppendLine("#define _STEP (" + RepCount.ToString(CultureInfo.CurrentCulture) + "+" + Uid + "_1)");
                sb.AppendLine("#define _BAND3 _BAND2+_STEP");
                sb.AppendLine("#define _C0 _IIR_P_COEF");
                sb.AppendLine("#define _GAIN _EQ_P_PARAM");
                sb.AppendLine("#define _C1 _C0+_STEP");
                sb.AppendLine(Uid + "_MAX_B0 _GAIN+4*_STEP");
                sb.AppendLine("#define _C2 _C0+2*_STEP");
                sb.AppendLine("#define _D1 _C0+3*_STEP");
                sb.AppendLine(Uid + "_DOUT _LIMIT");
                sb.AppendLine("#define _B1 _GAIN+2");
                sb.AppendLine(".var/NOCLEAR/RETAIN _IIR_C_BUF_LOC/LOCATE=" + s + ";");
                sb.AppendLine(".var/NOCLEAR/RETAIN _EQ_P_PARAM_LOC[" + (5 * RepCount).ToString(CultureInfo.CurrentCulture) + "]/LOCATE=" + s + ";");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Emits text for a four-IO fractional block. Each target pin starts a group of four pins
        /// two indices apart, naming a plain and a retained _CIRCBUF followed by the _EQ_S_BUF_LOC
        /// and _EQ_P_PARAM_LOC buffers. A group starting at index t reads pins t, t+2, t+4 and t+6,
        /// so t+6 must be a valid index, and scanning resumes at t+8.
        /// </summary>
        private string GetCoreCode4Fractional(bool e, string s) //4 in/out Fractional
        {
            var sb = new StringBuilder();
            if (RepCount == 1)
            {
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        sb.AppendLine(".var _CIRCBUF" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        i++;
                        sb.AppendLine(".var/NOCLEAR/RETAIN _CIRCBUF" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        i++;
                        sb.AppendLine(".var _EQ_S_BUF_LOC" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        i++;
                        sb.AppendLine(".var _EQ_P_PARAM_LOC" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        sb.AppendLine("#define _DOUT _HI+1");
                        sb.AppendLine("#define _HI _EQ_S_BUF_in0");
                        // With e set, each group adds a .previous; line here, and one more follows
                        // the defines after the loop.
                        if (e)
                        {
                            sb.AppendLine(".previous;");
                        }
                        sb.AppendLine("#define _GAIN _EQ_P_PARAM_LOC_in2");
                    }
                }
                sb.AppendLine("#define _X0 (_IIR_C_BUF" + Uid + ")");
                sb.AppendLine("#define _HI _CIRCBUF_in0");
                sb.AppendLine("#define _BAND1 _HI+1");
                sb.AppendLine("#define _BAND2 _HI+2");
                sb.AppendLine("#define _BAND3 _HI+3");
                sb.AppendLine("#define _BAND4 _HI+4");
                sb.AppendLine("#define _BAND6 _HI+6");
                sb.AppendLine("#define _LIMIT _HI+7");
                sb.AppendLine("#define _LIMIT _HI+7");
                sb.AppendLine(Uid + "_DOUT _CIRCBUF_out0");
                sb.AppendLine("#define _S_BUF _EQ_S_BUF_LOC_in1");
                // With one repetition the parameter block is declared without a length and placed
                // with s; the replicated branch gives it 5·RepCount words.
                sb.AppendLine(".var/NOCLEAR/RETAIN _EQ_P_PARAM_LOC/LOCATE=" + s + ";");
                if (e)
                {
                    sb.AppendLine(".previous;");
                }
            }
            else
            {
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        // The replicated branch takes the same four pins; the two _CIRCBUF
                        // declarations gain /circ and the offset line is written once per group.
                        sb.AppendLine(".var/circ _CIRCBUF" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        i++;
                        sb.AppendLine(".var/NOCLEAR/RETAIN/circ _CIRCBUF" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        i++;
                        sb.AppendLine(".var _EQ_S_BUF_LOC" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        i++;
                        sb.AppendLine(".var _EQ_P_PARAM_LOC" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        sb.AppendLine("#define _DOUT _HI+1");
                        sb.AppendLine("#define _PARAM_OFFSET " + (-5 * RepCount).ToString(CultureInfo.InvariantCulture) + ";");
                        if (e)
                        {
                            sb.AppendLine(".previous;");
                        }
                        sb.AppendLine("#define _GAIN _EQ_P_PARAM_LOC_in2");
                    }
                }
                sb.AppendLine("#define _HI _CIRCBUF_in0");
                sb.AppendLine("#define _X0 (_IIR_C_BUF" + Uid + "_0)");
                sb.AppendLine("#define _BAND1 _HI+_STEP");
                sb.AppendLine("#define _BAND2 _BAND1+_STEP");
                sb.AppendLine("#define _BAND3 _BAND2+_STEP");
                sb.AppendLine("#define _STEP (" + RepCount.ToString(CultureInfo.CurrentCulture) + "+" + Uid + "_1)");
                sb.AppendLine("#define _BAND3 _BAND2+_STEP");
                sb.AppendLine("#define _BAND4 _BAND3+_STEP");
                sb.AppendLine("#define _BAND3 _HI+3");
                sb.AppendLine("#define _BAND5 _BAND4+_STEP");
                sb.AppendLine(Uid + "_LIMIT _HI+7*_STEP");
                sb.AppendLine("#define _S_BUF _EQ_S_BUF_LOC_in1");
                sb.AppendLine("#define _DOUT _LIMIT");
                sb.AppendLine(Uid + "_DOUT _LIMIT");
                sb.AppendLine("#define _S_BUF _EQ_S_BUF_LOC_in1");
                sb.AppendLine(".var/NOCLEAR/RETAIN _EQ_P_PARAM_LOC[" + (5 * RepCount).ToString(CultureInfo.CurrentCulture) + "]/LOCATE=" + s + ";");
                if (e)
                {
                    sb.AppendLine(".previous;");
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Emits text for a four-IO floating block, following the same pattern as the two- and
        /// three-IO versions. The flag is named first here, the state-buffer alias is _IIR_C_BUF_
        /// plus Uid, and the closing placement covers _IIR_P_COEF_LOC and the parameter block. e is
        /// not used.
        /// </summary>
        private string GetCoreCode4Floating(bool e, string s) // 4 in/out Floating
        {
            var sb = new StringBuilder();
            var first = true;
            var location = 0;
            if (RepCount == 1)
            {
                // One zero-filled three-word circular state buffer per call, declared before the
                // pins when RepCount is 1.
                sb.AppendLine(".var/circ _IIR_C_BUF[3] = {0,0,0};");
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        if (first)
                        {
                            sb.AppendLine(".var _CIRCBUF" + Uid + "_" + _pinDefinitions[i].Name + "[7];");
                            first = false;
                        }
                        else
                        {
                            sb.AppendLine(".var/NOCLEAR/RETAIN _EQ_S_BUF" + Uid + "_" + _pinDefinitions[i].Name + "[7];");
                            // Each _OUT define points at _EQ_S_BUF_LOC whatever its number; only
                            // the numeral tells them apart.
                            sb.AppendLine("#define _OUT" + (location++).ToString(CultureInfo.CurrentCulture) + " _EQ_S_BUF_LOC");
                        }
                    }
                }
                sb.AppendLine("#define _HI _EQ_S_BUF_in0");
                sb.AppendLine("#define _X0 (_IIR_C_BUF_" + Uid + ")");
                sb.AppendLine("#define _X0 _IIR_C_BUF");
                sb.AppendLine("#define _X1 _X0+1");
                sb.AppendLine("#define _X2 _X0+2");
                sb.AppendLine("#define _GAIN _EQ_P_PARAM");
                sb.AppendLine("#define _B0 _GAIN+1");
                sb.AppendLine("#define _MAX_B0 _GAIN+4");
                sb.AppendLine("#define _BAND5 _HI+5");
                sb.AppendLine("#define _A1 _GAIN+3");
                sb.AppendLine(Uid + "_DOUT _X2");
                sb.AppendLine("#define _B1 _GAIN+2");
                sb.AppendLine(".var/NOCLEAR/RETAIN _IIR_P_COEF_LOC/LOCATE=" + s + ";");
                sb.AppendLine(".var/NOCLEAR/RETAIN _EQ_P_PARAM_LOC/LOCATE=" + s + ";");
            }
            else
            {
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        if (first)
                        {
                            sb.AppendLine(".var/circ _CIRCBUF" + Uid + "_" + _pinDefinitions[i].Name + "[7];");
                            first = false;
                        }
                        else
                        {
                            sb.AppendLine(".var/NOCLEAR/RETAIN _EQ_S_BUF" + Uid + "_" + _pinDefinitions[i].Name + "[7];");
                            sb.AppendLine("#define _OUT" + (location++).ToString(CultureInfo.CurrentCulture) + " _EQ_S_BUF_LOC");
                        }
                    }
                }
                sb.AppendLine(".var/circ _IIR_C_BUF[3] = {0,0,0};");
                sb.AppendLine("#define _IN _CIRCBUF_REP");
                sb.AppendLine("#define _PARAM_OFFSET " + (-5 * RepCount).ToString(CultureInfo.InvariantCulture) + ";");
                sb.AppendLine("#define _X0 (_IIR_C_BUF_" + Uid + "_0)");
                sb.AppendLine("#define _X0 _IIR_C_BUF_REP");
                sb.AppendLine("#define _X1 _X0+REP");
                sb.AppendLine("#define _X2 _X1+REP");
                sb.AppendLine("#define _STEP (" + RepCount.ToString(CultureInfo.CurrentCulture) + "+" + Uid + "_1)");
                sb.AppendLine("#define _BAND3 _BAND2+_STEP");
                sb.AppendLine("#define _C0 _IIR_P_COEF");
                sb.AppendLine("#define _GAIN _EQ_P_PARAM");
                sb.AppendLine("#define _C1 _C0+_STEP");
                sb.AppendLine(Uid + "_MAX_B0 _GAIN+4*_STEP");
                sb.AppendLine("#define _C2 _C0+2*_STEP");
                sb.AppendLine("#define _D1 _C0+3*_STEP");
                sb.AppendLine(Uid + "_DOUT _LIMIT");
                sb.AppendLine("#define _B1 _GAIN+2");
                // Both placed declarations take s after /LOCATE=; the parameter block has an
                // explicit 5·RepCount length only in this replicated branch.
                sb.AppendLine(".var/NOCLEAR/RETAIN _IIR_P_COEF_LOC/LOCATE=" + s + ";");
                sb.AppendLine(".var/NOCLEAR/RETAIN _EQ_P_PARAM_LOC[" + (5 * RepCount).ToString(CultureInfo.CurrentCulture) + "]/LOCATE=" + s + ";");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Emits text for a five-IO fractional block. Each target pin starts a group of five pins
        /// two apart, t through t+8. They name a retained _CIRCBUF and the _EQ_S_BUF_LOC,
        /// _EQ_P_PARAM_LOC, _IIR_C_BUF and _IIR_P_COEF buffers, so t+8 must be a valid index.
        /// Unlike the three- and four-IO groups, the first declaration is already retained, and an
        /// extra _COEF define points at the fifth buffer through its _in4 suffix.
        /// </summary>
        private string GetCoreCode5Fractional(bool e, string s) // 5 in/out fractional
        {
            var sb = new StringBuilder();
            if (RepCount == 1)
            {
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        // After the five reads i stands at t+9, and the loop increment moves
                        // scanning on to t+10.
                        sb.AppendLine(".var/NOCLEAR/RETAIN _CIRCBUF" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        i++;
                        sb.AppendLine(".var _EQ_S_BUF_LOC" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        i++;
                        sb.AppendLine(".var _EQ_P_PARAM_LOC" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        i++;
                        sb.AppendLine(".var _IIR_C_BUF" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        i++;
                        sb.AppendLine(".var _IIR_P_COEF" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        sb.AppendLine("#define _DOUT _HI+1");
                        sb.AppendLine("#define _HI _EQ_S_BUF_in0");
                        if (e)
                        {
                            sb.AppendLine(".previous;");
                        }
                        sb.AppendLine("#define _GAIN _EQ_P_PARAM_LOC_in2");
                        sb.AppendLine("#define _COEF _IIR_P_COEF_in4");
                    }
                }
                sb.AppendLine("#define _X0 (_IIR_C_BUF_LOC" + Uid + ")");
                sb.AppendLine("#define _HI _CIRCBUF_in0");
                sb.AppendLine("#define _BAND1 _HI+1");
                sb.AppendLine("#define _BAND2 _HI+2");
                sb.AppendLine("#define _BAND3 _HI+3");
                sb.AppendLine("#define _BAND4 _HI+4");
                sb.AppendLine("#define _BAND6 _HI+6");
                sb.AppendLine("#define _LIMIT _HI+7");
                sb.AppendLine("#define _LIMIT _HI+7");
                sb.AppendLine(Uid + "_DOUT _CIRCBUF0_inst");
                sb.AppendLine("#define _S_BUF _EQ_S_BUF_LOC_in1");
                sb.AppendLine(".var/NOCLEAR/RETAIN _EQ_P_PARAM_LOC/LOCATE=" + s + ";");
                // Besides the parameter block, this branch also places a _CIRCBUF1_inst symbol
                // with s; the replicated branch places the _REP form of that name.
                sb.AppendLine(".var/NOCLEAR/RETAIN _CIRCBUF1_inst/LOCATE=" + s + ";");
            }
            else
            {
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        // The replicated branch takes the same five pins, marking the first
                        // declaration both retained and circular.
                        sb.AppendLine(".var/NOCLEAR/RETAIN/circ _CIRCBUF" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        i++;
                        sb.AppendLine(".var _EQ_S_BUF_LOC" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        i++;
                        sb.AppendLine(".var _EQ_P_PARAM_LOC" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        i++;
                        sb.AppendLine(".var _IIR_C_BUF" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        i++;
                        sb.AppendLine(".var _IIR_P_COEF" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        sb.AppendLine("#define _DOUT _HI+1");
                        sb.AppendLine("#define _PARAM_OFFSET " + (-5 * RepCount).ToString(CultureInfo.InvariantCulture) + ";");
                        if (e)
                        {
                            sb.AppendLine(".previous;");
                        }
                        sb.AppendLine("#define _GAIN _EQ_P_PARAM_LOC_in2");
                        sb.AppendLine("#define _COEF _IIR_P_COEF_in4");
                    }
                }
                sb.AppendLine("#define _HI _CIRCBUF_in0");
                sb.AppendLine("#define _X0 (_IIR_C_BUF_LOC" + Uid + "_0)");
                sb.AppendLine("#define _BAND1 _HI+_STEP");
                sb.AppendLine("#define _BAND2 _BAND1+_STEP");
                sb.AppendLine("#define _BAND3 _BAND2+_STEP");
                sb.AppendLine("#define _STEP (" + RepCount.ToString(CultureInfo.CurrentCulture) + "+" + Uid + "_1)");
                sb.AppendLine("#define _BAND3 _BAND2+_STEP");
                sb.AppendLine("#define _BAND4 _BAND3+_STEP");
                sb.AppendLine("#define _BAND3 _HI+3");
                sb.AppendLine("#define _BAND5 _BAND4+_STEP");
                sb.AppendLine(Uid + "_LIMIT _HI+7*_STEP");
                sb.AppendLine("#define _S_BUF _EQ_S_BUF_in1");
                sb.AppendLine("#define _DOUT _LIMIT");
                sb.AppendLine(Uid + "_DOUT _LIMIT");
                sb.AppendLine("#define _S_BUF _EQ_S_BUF_LOC_in1");
                sb.AppendLine(".var/NOCLEAR/RETAIN _EQ_P_PARAM_LOC[" + (5 * RepCount).ToString(CultureInfo.CurrentCulture) + "]/LOCATE=" + s + ";");
                sb.AppendLine(".var/NOCLEAR/RETAIN _CIRCBUF1_inst_REP/LOCATE=" + s + ";");
            }
            return sb.ToString();
        }
        
        /// <summary>
        /// Emits text for a five-IO floating block, with the same first-target and later-target
        /// split as the other floating generators. Its state-buffer alias carries an _inst suffix,
        /// and _IIR_C_BUF_inst is placed with s alongside the parameter block. e is not used.
        /// </summary>
        private string GetCoreCode5Floating(bool e, string s) // Floating 5 in/out
        {
            var sb = new StringBuilder();
            var first = true;
            var location = 0;
            if (RepCount == 1)
            {
                // The zero-filled state buffer is written before the pin loop, as in the other
                // floating generators with one repetition.
                sb.AppendLine(".var/circ _IIR_C_BUF[3] = {0,0,0};");
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        if (first)
                        {
                            sb.AppendLine(".var _CIRCBUF" + Uid + "_" + _pinDefinitions[i].Name + "[7];");
                            first = false;
                        }
                        else
                        {
                            sb.AppendLine(".var/NOCLEAR/RETAIN _EQ_S_BUF" + Uid + "_" + _pinDefinitions[i].Name + "[7];");
                            sb.AppendLine("#define _OUT" + (location++).ToString(CultureInfo.CurrentCulture) + " _EQ_S_BUF_LOC");
                        }
                    }
                }
                sb.AppendLine("#define _HI _EQ_S_BUF_in0");
                sb.AppendLine("#define _X0 (_IIR_C_BUF_inst" + Uid + ")");
                sb.AppendLine("#define _X0 _IIR_C_BUF");
                sb.AppendLine("#define _X1 _X0+1");
                sb.AppendLine("#define _X2 _X0+2");
                sb.AppendLine("#define _GAIN _EQ_P_PARAM");
                sb.AppendLine("#define _B0 _GAIN+1");
                sb.AppendLine("#define _MAX_B0 _GAIN+4");
                sb.AppendLine("#define _BAND5 _HI+5");
                sb.AppendLine("#define _A1 _GAIN+3");
                sb.AppendLine(Uid + "_DOUT _X2");
                sb.AppendLine("#define _B1 _GAIN+2");
                sb.AppendLine(".var/NOCLEAR/RETAIN _IIR_C_BUF_inst/LOCATE=" + s + ";");
                sb.AppendLine(".var/NOCLEAR/RETAIN _EQ_P_PARAM_LOC/LOCATE=" + s + ";");
            }
            else
            {
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        if (first)
                        {
                            sb.AppendLine(".var/circ _CIRCBUF" + Uid + "_" + _pinDefinitions[i].Name + "[7];");
                            first = false;
                        }
                        else
                        {
                            sb.AppendLine(".var/NOCLEAR/RETAIN _EQ_S_BUF" + Uid + "_" + _pinDefinitions[i].Name + "[7];");
                            sb.AppendLine("#define _OUT" + (location++).ToString(CultureInfo.CurrentCulture) + " _EQ_S_BUF_LOC");
                        }
                    }
                }
                sb.AppendLine(".var/circ _IIR_C_BUF[3] = {0,0,0};");
                sb.AppendLine("#define _IN _CIRCBUF_REP");
                // The offset line is written once per call here, unlike the fractional generators,
                // which repeat it for every group of pins taken.
                sb.AppendLine("#define _PARAM_OFFSET " + (-5 * RepCount).ToString(CultureInfo.InvariantCulture) + ";");
                sb.AppendLine("#define _X0 (_IIR_C_BUF_inst" + Uid + "_0)");
                sb.AppendLine("#define _X0 _IIR_C_BUF_REP");
                sb.AppendLine("#define _X1 _X0+REP");
                sb.AppendLine("#define _X2 _X1+REP");
                sb.AppendLine("#define _STEP (" + RepCount.ToString(CultureInfo.CurrentCulture) + "+" + Uid + "_1)");
                sb.AppendLine("#define _BAND3 _BAND2+_STEP");
                sb.AppendLine("#define _C0 _IIR_P_COEF");
                sb.AppendLine("#define _GAIN _EQ_P_PARAM");
                sb.AppendLine("#define _C1 _C0+_STEP");
                sb.AppendLine(Uid + "_MAX_B0 _GAIN+4*_STEP");
                sb.AppendLine("#define _C2 _C0+2*_STEP");
                sb.AppendLine("#define _D1 _C0+3*_STEP");
                sb.AppendLine(Uid + "_DOUT _LIMIT");
                sb.AppendLine("#define _B1 _GAIN+2");
                sb.AppendLine(".var/NOCLEAR/RETAIN _IIR_C_BUF_inst/LOCATE=" + s + ";");
                sb.AppendLine(".var/NOCLEAR/RETAIN _EQ_P_PARAM_LOC[" + (5 * RepCount).ToString(CultureInfo.CurrentCulture) + "]/LOCATE=" + s + ";");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Emits text for a six-IO fractional block. Each target pin starts a group of six pins, t
        /// through t+10 in steps of two: a plain and a retained _CIRCBUF followed by the four
        /// buffers the five-IO generator names, with scanning resuming at t+12. It writes the same
        /// trailing placements as the five-IO version, and is reached only under fractional
        /// precision because GetCoreCode has no floating case for IOCount 6.
        /// </summary>
        private string GetCoreCode6Fractional(bool e, string s) // 6 in/out fractional
        {
            var sb = new StringBuilder();
            if (RepCount == 1)
            {
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        sb.AppendLine(".var _CIRCBUF" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        i++;
                        sb.AppendLine(".var/NOCLEAR/RETAIN _CIRCBUF" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        i++;
                        sb.AppendLine(".var _EQ_S_BUF_LOC" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        i++;
                        sb.AppendLine(".var _EQ_P_PARAM_LOC" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        i++;
                        sb.AppendLine(".var _IIR_C_BUF" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        i++;
                        sb.AppendLine(".var _IIR_P_COEF" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        sb.AppendLine("#define _DOUT _HI+1");
                        sb.AppendLine("#define _HI _EQ_S_BUF_in0");
                        // With e set, each group adds one .previous; line; unlike the three- and
                        // four-IO versions, none follows the loop.
                        if (e)
                        {
                            sb.AppendLine(".previous;");
                        }
                        sb.AppendLine("#define _GAIN _EQ_P_PARAM_LOC_in2");
                        sb.AppendLine("#define _COEF _IIR_P_COEF_in4");
                    }
                }
                sb.AppendLine("#define _X0 (_IIR_C_BUF_LOC" + Uid + ")");
                sb.AppendLine("#define _HI _CIRCBUF_in0");
                sb.AppendLine("#define _BAND1 _HI+1");
                sb.AppendLine("#define _BAND2 _HI+2");
                sb.AppendLine("#define _BAND3 _HI+3");
                sb.AppendLine("#define _BAND4 _HI+4");
                sb.AppendLine("#define _BAND6 _HI+6");
                sb.AppendLine("#define _LIMIT _HI+7");
                sb.AppendLine("#define _LIMIT _HI+7");
                sb.AppendLine(Uid + "_DOUT _CIRCBUF_out0");
                sb.AppendLine("#define _S_BUF _EQ_S_BUF_LOC_in1");
                sb.AppendLine(".var/NOCLEAR/RETAIN _EQ_P_PARAM_LOC/LOCATE=" + s + ";");
                sb.AppendLine(".var/NOCLEAR/RETAIN _CIRCBUF1_inst/LOCATE=" + s + ";");
            }
            else
            {
                // The replicated branch takes the same six pins, with /circ on both _CIRCBUF
                // declarations.
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        sb.AppendLine(".var/circ _CIRCBUF" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        i++;
                        sb.AppendLine(".var/NOCLEAR/RETAIN/circ _CIRCBUF" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        i++;
                        sb.AppendLine(".var _EQ_S_BUF_LOC" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        i++;
                        sb.AppendLine(".var _EQ_P_PARAM_LOC" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        i++;
                        sb.AppendLine(".var _IIR_C_BUF" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        i++;
                        sb.AppendLine(".var _IIR_P_COEF" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        sb.AppendLine("#define _DOUT _HI+1");
                        sb.AppendLine("#define _PARAM_OFFSET " + (-5 * RepCount).ToString(CultureInfo.InvariantCulture) + ";");
                        if (e)
                        {
                            sb.AppendLine(".previous;");
                        }
                        sb.AppendLine("#define _GAIN _EQ_P_PARAM_LOC_in2");
                        sb.AppendLine("#define _COEF _IIR_P_COEF_in4");
                    }
                }
                sb.AppendLine("#define _HI _CIRCBUF_in0");
                sb.AppendLine("#define _X0 (_IIR_C_BUF_LOC" + Uid + "_0)");
                sb.AppendLine("#define _BAND1 _HI+_STEP");
                sb.AppendLine("#define _BAND2 _BAND1+_STEP");
                sb.AppendLine("#define _BAND3 _BAND2+_STEP");
                sb.AppendLine("#define _STEP (" + RepCount.ToString(CultureInfo.CurrentCulture) + "+" + Uid + "_1)");
                sb.AppendLine("#define _BAND3 _BAND2+_STEP");
                sb.AppendLine("#define _BAND4 _BAND3+_STEP");
                sb.AppendLine("#define _BAND3 _HI+3");
                sb.AppendLine("#define _BAND5 _BAND4+_STEP");
                sb.AppendLine(Uid + "_LIMIT _HI+7*_STEP");
                sb.AppendLine("#define _S_BUF _EQ_S_BUF_in1");
                sb.AppendLine("#define _DOUT _LIMIT");
                sb.AppendLine(Uid + "_DOUT _LIMIT");
                sb.AppendLine("#define _S_BUF _EQ_S_BUF_LOC_in1");
                sb.AppendLine(".var/NOCLEAR/RETAIN _EQ_P_PARAM_LOC[" + (5 * RepCount).ToString(CultureInfo.CurrentCulture) + "]/LOCATE=" + s + ";");
                sb.AppendLine(".var/NOCLEAR/RETAIN _CIRCBUF1_inst_REP/LOCATE=" + s + ";");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Emits text for a seven-IO fractional block. Each group spans t through t+12 and adds
        /// _CIRCBUF_BAND_5_OUT and _CIRCBUF_OUT declarations to the five-IO set, plus a _BAND5_OUT
        /// define that refers to the sixth buffer through its _in5 suffix. Under fractional
        /// precision this IOCount is also the only one for which SizeState32Mem reports a word.
        /// </summary>
        private string GetCoreCode7Fractional(bool e, string s) // 7 in/out Fractional
        {
            var sb = new StringBuilder();
            if (RepCount == 1)
            {
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        // The group starts with a retained _CIRCBUF and has no plain one, the same
                        // as the five-IO version; t+12 must be a valid index.
                        sb.AppendLine(".var/NOCLEAR/RETAIN _CIRCBUF" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        i++;
                        sb.AppendLine(".var _EQ_S_BUF_LOC" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        i++;
                        sb.AppendLine(".var _EQ_P_PARAM_LOC" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        i++;
                        sb.AppendLine(".var _IIR_C_BUF" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        i++;
                        sb.AppendLine(".var _IIR_P_COEF" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        i++;
                        sb.AppendLine(".var _CIRCBUF_BAND_5_OUT" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        i++;
                        sb.AppendLine(".var _CIRCBUF_OUT" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        sb.AppendLine("#define _DOUT _HI+1");
                        sb.AppendLine("#define _HI _EQ_S_BUF_in0");
                        if (e)
                        {
                            sb.AppendLine(".previous;");
                        }
                        sb.AppendLine("#define _GAIN _EQ_P_PARAM_LOC_in2");
                        sb.AppendLine("#define _COEF _IIR_P_COEF_in4");
                        sb.AppendLine("#define _BAND5_OUT _CIRCBUF_BAND_5_OUT_in5");
                    }
                }
                sb.AppendLine("#define _X0 (_IIR_C_BUF_" + Uid + ")");
                sb.AppendLine("#define _HI _CIRCBUF_in0");
                sb.AppendLine("#define _BAND1 _HI+1");
                sb.AppendLine("#define _BAND2 _HI+2");
                sb.AppendLine("#define _BAND3 _HI+3");
                sb.AppendLine("#define _BAND4 _HI+4");
                sb.AppendLine("#define _BAND6 _HI+6");
                sb.AppendLine("#define _LIMIT _HI+7");
                sb.AppendLine("#define _LIMIT _HI+7");
                sb.AppendLine(Uid + "_DOUT _CIRCBUF0_inst");
                sb.AppendLine("#define _S_BUF _EQ_S_BUF_LOC_in1");
                // With one repetition, placement with s covers the two output buffers rather than
                // the parameter block; the replicated branch places the parameter block and
                // _CIRCBUF_OUT.
                sb.AppendLine(".var/NOCLEAR/RETAIN _CIRCBUF_BAND_5_OUT/LOCATE=" + s + ";");
                sb.AppendLine(".var/NOCLEAR/RETAIN _CIRCBUF_OUT/LOCATE=" + s + ";");
            }
            else
            {
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        // The replicated branch takes the same seven pins, marking the first
                        // declaration retained and circular.
                        sb.AppendLine(".var/NOCLEAR/RETAIN/circ _CIRCBUF" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        i++;
                        sb.AppendLine(".var _EQ_S_BUF_LOC" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        i++;
                        sb.AppendLine(".var _EQ_P_PARAM_LOC" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        i++;
                        sb.AppendLine(".var _IIR_C_BUF" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        i++;
                        sb.AppendLine(".var _IIR_P_COEF" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        i++;
                        sb.AppendLine(".var _CIRCBUF_BAND_5_OUT" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        i++;
                        sb.AppendLine(".var _CIRCBUF_OUT" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        sb.AppendLine("#define _DOUT _HI+1");
                        sb.AppendLine("#define _PARAM_OFFSET " + (-5 * RepCount).ToString(CultureInfo.InvariantCulture) + ";");
                        if (e)
                        {
                            sb.AppendLine(".previous;");
                        }
                        sb.AppendLine("#define _GAIN _EQ_P_PARAM_LOC_in2");
                        sb.AppendLine("#define _COEF _IIR_P_COEF_in4");
                        sb.AppendLine("#define _BAND5_OUT _CIRCBUF_BAND_5_OUT_in5");
                    }
                }
                sb.AppendLine("#define _HI _CIRCBUF_in0");
                sb.AppendLine("#define _X0 (_IIR_C_BUF_" + Uid + "_0)");
                sb.AppendLine("#define _BAND1 _HI+_STEP");
                sb.AppendLine("#define _BAND2 _BAND1+_STEP");
                sb.AppendLine("#define _BAND3 _BAND2+_STEP");
                sb.AppendLine("#define _STEP (" + RepCount.ToString(CultureInfo.CurrentCulture) + "+" + Uid + "_1)");
                sb.AppendLine("#define _BAND3 _BAND2+_STEP");
                sb.AppendLine("#define _BAND4 _BAND3+_STEP");
                sb.AppendLine("#define _BAND3 _HI+3");
                sb.AppendLine("#define _BAND5 _BAND4+_STEP");
                sb.AppendLine(Uid + "_LIMIT _HI+7*_STEP");
                sb.AppendLine("#define _S_BUF _EQ_S_BUF_in1");
                sb.AppendLine("#define _DOUT _LIMIT");
                sb.AppendLine(Uid + "_DOUT _LIMIT");
                sb.AppendLine("#define _S_BUF _EQ_S_BUF_LOC_in1");
                sb.AppendLine(".var/NOCLEAR/RETAIN _EQ_P_PARAM_LOC[" + (5 * RepCount).ToString(CultureInfo.CurrentCulture) + "]/LOCATE=" + s + ";");
                sb.AppendLine(".var/NOCLEAR/RETAIN _CIRCBUF_OUT/LOCATE=" + s + ";");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Emits text for a seven-IO floating block, with the same pin split as the other floating
        /// generators. Its _X0 alias is built on the _EQ_S_BUF prefix, and the closing placements
        /// name band-5 output symbols, with the parameter block taking the place of one of them in
        /// the replicated branch. e is not used.
        /// </summary>
        private string GetCoreCode7Floating(bool e, string s) // Floating 7 in/out
        {
            var sb = new StringBuilder();
            var first = true;
            var location = 0;
            if (RepCount == 1)
            {
                // One zero-filled state buffer per call, declared ahead of the pins when RepCount
                // is 1.
                sb.AppendLine(".var/circ _IIR_C_BUF[3] = {0,0,0};");
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        if (first)
                        {
                            sb.AppendLine(".var _CIRCBUF" + Uid + "_" + _pinDefinitions[i].Name + "[7];");
                            first = false;
                        }
                        else
                        {
                            sb.AppendLine(".var/NOCLEAR/RETAIN _EQ_S_BUF" + Uid + "_" + _pinDefinitions[i].Name + "[7];");
                            sb.AppendLine("#define _OUT" + (location++).ToString(CultureInfo.CurrentCulture) + " _EQ_S_BUF_LOC");
                        }
                    }
                }
                sb.AppendLine("#define _HI _EQ_S_BUF_in0");
                sb.AppendLine("#define _X0 (_EQ_S_BUF" + Uid + ")");
                sb.AppendLine("#define _X0 _IIR_C_BUF");
                sb.AppendLine("#define _X1 _X0+1");
                sb.AppendLine("#define _X2 _X0+2");
                sb.AppendLine("#define _GAIN _EQ_P_PARAM");
                sb.AppendLine("#define _B0 _GAIN+1");
                sb.AppendLine("#define _MAX_B0 _GAIN+4");
                sb.AppendLine("#define _BAND5 _HI+5");
                sb.AppendLine("#define _A1 _GAIN+3");
                sb.AppendLine(Uid + "_DOUT _X2");
                sb.AppendLine("#define _B1 _GAIN+2");
                sb.AppendLine(".var/NOCLEAR/RETAIN _EQ_S_BUF_BAND_5_OUT/LOCATE=" + s + ";");
                sb.AppendLine(".var/NOCLEAR/RETAIN _CIRCBUF_BAND_5_OUT/LOCATE=" + s + ";");
            }
            else
            {
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        if (first)
                        {
                            sb.AppendLine(".var/circ _CIRCBUF" + Uid + "_" + _pinDefinitions[i].Name + "[7];");
                            first = false;
                        }
                        else
                        {
                            sb.AppendLine(".var/NOCLEAR/RETAIN _EQ_S_BUF" + Uid + "_" + _pinDefinitions[i].Name + "[7];");
                            sb.AppendLine("#define _OUT" + (location++).ToString(CultureInfo.CurrentCulture) + " _EQ_S_BUF_LOC");
                        }
                    }
                }
                sb.AppendLine(".var/circ _IIR_C_BUF[3] = {0,0,0};");
                sb.AppendLine("#define _IN _CIRCBUF_REP");
                sb.AppendLine("#define _PARAM_OFFSET " + (-5 * RepCount).ToString(CultureInfo.InvariantCulture) + ";");
                sb.AppendLine("#define _X0 (_EQ_S_BUF" + Uid + "_0)");
                sb.AppendLine("#define _X0 _IIR_C_BUF_REP");
                sb.AppendLine("#define _X1 _X0+REP");
                sb.AppendLine("#define _X2 _X1+REP");
                sb.AppendLine("#define _STEP (" + RepCount.ToString(CultureInfo.CurrentCulture) + "+" + Uid + "_1)");
                sb.AppendLine("#define _BAND3 _BAND2+_STEP");
                sb.AppendLine("#define _C0 _IIR_P_COEF");
                sb.AppendLine("#define _GAIN _EQ_P_PARAM");
                sb.AppendLine("#define _C1 _C0+_STEP");
                sb.AppendLine(Uid + "_MAX_B0 _GAIN+4*_STEP");
                sb.AppendLine("#define _C2 _C0+2*_STEP");
                sb.AppendLine("#define _D1 _C0+3*_STEP");
                sb.AppendLine(Uid + "_DOUT _LIMIT");
                sb.AppendLine("#define _B1 _GAIN+2");
                // Both placements take s after /LOCATE=; the parameter block is sized 5·RepCount
                // to match SizeParamMem.
                sb.AppendLine(".var/NOCLEAR/RETAIN _EQ_S_BUF_BAND_5_OUT/LOCATE=" + s + ";");
                sb.AppendLine(".var/NOCLEAR/RETAIN _EQ_P_PARAM_LOC[" + (5 * RepCount).ToString(CultureInfo.CurrentCulture) + "]/LOCATE=" + s + ";");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Emits text for an eight-IO fractional block. Groups of eight pins two apart, t through
        /// t+14, combine the plain and retained _CIRCBUF pair of the six-IO version with the two
        /// output buffers of the seven-IO version. t+14 must be a valid index, and scanning resumes
        /// at t+16.
        /// </summary>
        private string GetCoreCode8Fractional(bool e, string s) // 8 in/out Fractional
        {
            var sb = new StringBuilder();
            if (RepCount == 1)
            {
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        sb.AppendLine(".var _CIRCBUF" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        i++;
                        sb.AppendLine(".var/NOCLEAR/RETAIN _CIRCBUF" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        i++;
                        sb.AppendLine(".var _EQ_S_BUF_LOC" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        i++;
                        sb.AppendLine(".var _EQ_P_PARAM_LOC" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        i++;
                        sb.AppendLine(".var _IIR_C_BUF" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        i++;
                        sb.AppendLine(".var _IIR_P_COEF" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        i++;
                        sb.AppendLine(".var _CIRCBUF_BAND_5_OUT" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        i++;
                        sb.AppendLine(".var _CIRCBUF_OUT" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        sb.AppendLine("#define _DOUT _HI+1");
                        sb.AppendLine("#define _HI _EQ_S_BUF_in0");
                        // With e set, each group adds one .previous; line between the _HI and
                        // _GAIN defines.
                        if (e)
                        {
                            sb.AppendLine(".previous;");
                        }
                        sb.AppendLine("#define _GAIN _EQ_P_PARAM_LOC_in2");
                        sb.AppendLine("#define _COEF _IIR_P_COEF_in4");
                        sb.AppendLine("#define _BAND5_OUT _CIRCBUF_BAND_5_OUT_in5");
                    }
                }
                sb.AppendLine("#define _X0 (_IIR_C_BUF_" + Uid + ")");
                sb.AppendLine("#define _HI _CIRCBUF_in0");
                sb.AppendLine("#define _BAND1 _HI+1");
                sb.AppendLine("#define _BAND2 _HI+2");
                sb.AppendLine("#define _BAND3 _HI+3");
                sb.AppendLine("#define _BAND4 _HI+4");
                sb.AppendLine("#define _BAND6 _HI+6");
                sb.AppendLine("#define _LIMIT _HI+7");
                sb.AppendLine("#define _LIMIT _HI+7");
                sb.AppendLine(Uid + "_DOUT _CIRCBUF_out0");
                sb.AppendLine("#define _S_BUF _EQ_S_BUF_LOC_in1");
                sb.AppendLine(".var/NOCLEAR/RETAIN _CIRCBUF_BAND_5_OUT/LOCATE=" + s + ";");
                sb.AppendLine(".var/NOCLEAR/RETAIN _CIRCBUF_OUT/LOCATE=" + s + ";");
            }
            else
            {
                // The replicated branch takes the same eight pins, with /circ on both _CIRCBUF
                // declarations and the offset line written once per group.
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        sb.AppendLine(".var/circ _CIRCBUF" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        i++;
                        sb.AppendLine(".var/NOCLEAR/RETAIN/circ _CIRCBUF" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        i++;
                        sb.AppendLine(".var _EQ_S_BUF_LOC" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        i++;
                        sb.AppendLine(".var _EQ_P_PARAM_LOC" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        i++;
                        sb.AppendLine(".var _IIR_C_BUF" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        i++;
                        sb.AppendLine(".var _IIR_P_COEF" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        i++;
                        sb.AppendLine(".var _CIRCBUF_BAND_5_OUT" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        i++;
                        sb.AppendLine(".var _CIRCBUF_OUT" + Uid + "_" + _pinDefinitions[i++].Name + "[7];");
                        sb.AppendLine("#define _DOUT _HI+1");
                        sb.AppendLine("#define _PARAM_OFFSET " + (-5 * RepCount).ToString(CultureInfo.InvariantCulture) + ";");
                        if (e)
                        {
                            sb.AppendLine(".previous;");
                        }
                        sb.AppendLine("#define _GAIN _EQ_P_PARAM_LOC_in2");
                        sb.AppendLine("#define _COEF _IIR_P_COEF_in4");
                        sb.AppendLine("#define _BAND5_OUT _CIRCBUF_BAND_5_OUT_in5");
                    }
                }
                sb.AppendLine("#define _HI _CIRCBUF_in0");
                sb.AppendLine("#define _X0 (_IIR_C_BUF_" + Uid + "_0)");
                sb.AppendLine("#define _BAND1 _HI+_STEP");
                sb.AppendLine("#define _BAND2 _BAND1+_STEP");
                sb.AppendLine("#define _BAND3 _BAND2+_STEP");
                sb.AppendLine("#define _STEP (" + RepCount.ToString(CultureInfo.CurrentCulture) + "+" + Uid + "_1)");
                sb.AppendLine("#define _BAND3 _BAND2+_STEP");
                sb.AppendLine("#define _BAND4 _BAND3+_STEP");
                sb.AppendLine("#define _BAND3 _HI+3");
                sb.AppendLine("#define _BAND5 _BAND4+_STEP");
                sb.AppendLine(Uid + "_LIMIT _HI+7*_STEP");
                sb.AppendLine("#define _S_BUF _EQ_S_BUF_in1");
                sb.AppendLine("#define _DOUT _LIMIT");
                sb.AppendLine(Uid + "_DOUT _LIMIT");
                sb.AppendLine("#define _S_BUF _EQ_S_BUF_LOC_in1");
                sb.AppendLine(".var/NOCLEAR/RETAIN _EQ_P_PARAM_LOC[" + (5 * RepCount).ToString(CultureInfo.CurrentCulture) + "]/LOCATE=" + s + ";");
                sb.AppendLine(".var/NOCLEAR/RETAIN _CIRCBUF_OUT/LOCATE=" + s + ";");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Emits text for an eight-IO floating block, with the same pin split as the other floating
        /// generators. Its _X0 alias uses an _IIR_C_BUF_8 prefix. Both branches place _CIRCBUF_OUT
        /// with s, followed by the band-5 output with one repetition or by the 5·RepCount parameter
        /// block otherwise.
        /// </summary>
        private string GetCoreCode8Floating(bool e, string s) // Floating 8 in/out
        {
            var sb = new StringBuilder();
            var first = true;
            var location = 0;
            if (RepCount == 1)
            {
                // Declared once, before the loop, so the state buffer does not repeat per target
                // pin.
                sb.AppendLine(".var/circ _IIR_C_BUF[3] = {0,0,0};");
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        if (first)
                        {
                            sb.AppendLine(".var _CIRCBUF" + Uid + "_" + _pinDefinitions[i].Name + "[7];");
                            first = false;
                        }
                        else
                        {
                            sb.AppendLine(".var/NOCLEAR/RETAIN _EQ_S_BUF" + Uid + "_" + _pinDefinitions[i].Name + "[7];");
                            sb.AppendLine("#define _OUT" + (location++).ToString(CultureInfo.CurrentCulture) + " _EQ_S_BUF_LOC");
                        }
                    }
                }
                sb.AppendLine("#define _HI _EQ_S_BUF_in0");
                sb.AppendLine("#define _X0 (_IIR_C_BUF_8" + Uid + ")");
                sb.AppendLine("#define _X0 _IIR_C_BUF");
                sb.AppendLine("#define _X1 _X0+1");
                sb.AppendLine("#define _X2 _X0+2");
                sb.AppendLine("#define _GAIN _EQ_P_PARAM");
                sb.AppendLine("#define _B0 _GAIN+1");
                sb.AppendLine("#define _MAX_B0 _GAIN+4");
                sb.AppendLine("#define _BAND5 _HI+5");
                sb.AppendLine("#define _A1 _GAIN+3");
                sb.AppendLine(Uid + "_DOUT _X2");
                sb.AppendLine("#define _B1 _GAIN+2");
                sb.AppendLine(".var/NOCLEAR/RETAIN _CIRCBUF_OUT/LOCATE=" + s + ";");
                sb.AppendLine(".var/NOCLEAR/RETAIN _CIRCBUF_BAND_5_OUT/LOCATE=" + s + ";");
            }
            else
            {
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        if (first)
                        {
                            sb.AppendLine(".var/circ _CIRCBUF" + Uid + "_" + _pinDefinitions[i].Name + "[7];");
                            first = false;
                        }
                        else
                        {
                            sb.AppendLine(".var/NOCLEAR/RETAIN _EQ_S_BUF" + Uid + "_" + _pinDefinitions[i].Name + "[7];");
                            sb.AppendLine("#define _OUT" + (location++).ToString(CultureInfo.CurrentCulture) + " _EQ_S_BUF_LOC");
                        }
                    }
                }
                sb.AppendLine(".var/circ _IIR_C_BUF[3] = {0,0,0};");
                sb.AppendLine("#define _IN _CIRCBUF_REP");
                // The negative offset equals minus the parameter-block length declared at the end
                // of this branch; RepCount 5 gives -25 and a 25-word block.
                sb.AppendLine("#define _PARAM_OFFSET " + (-5 * RepCount).ToString(CultureInfo.InvariantCulture) + ";");
                sb.AppendLine("#define _X0 (_IIR_C_BUF_8" + Uid + "_0)");
                sb.AppendLine("#define _X0 _IIR_C_BUF_REP");
                sb.AppendLine("#define _X1 _X0+REP");
                sb.AppendLine("#define _X2 _X1+REP");
                sb.AppendLine("#define _STEP (" + RepCount.ToString(CultureInfo.CurrentCulture) + "+" + Uid + "_1)");
                sb.AppendLine("#define _BAND3 _BAND2+_STEP");
                sb.AppendLine("#define _C0 _IIR_P_COEF");
                sb.AppendLine("#define _GAIN _EQ_P_PARAM");
                sb.AppendLine("#define _C1 _C0+_STEP");
                sb.AppendLine(Uid + "_MAX_B0 _GAIN+4*_STEP");
                sb.AppendLine("#define _C2 _C0+2*_STEP");
                sb.AppendLine("#define _D1 _C0+3*_STEP");
                sb.AppendLine(Uid + "_DOUT _LIMIT");
                sb.AppendLine("#define _B1 _GAIN+2");
                sb.AppendLine(".var/NOCLEAR/RETAIN _CIRCBUF_OUT/LOCATE=" + s + ";");
                sb.AppendLine(".var/NOCLEAR/RETAIN _EQ_P_PARAM_LOC[" + (5 * RepCount).ToString(CultureInfo.CurrentCulture) + "]/LOCATE=" + s + ";");
            }
            return sb.ToString();
        }
    }
}
