/*
 * Provides a block-processing N x M mixer plugin that reports its memory needs and produces target
 * source text for two SHARC processor variants. The constructor registers a user-selectable
 * Processor property, and every later size query and code request reads that property back to
 * choose between the default path and the HGA path. Both Code implementations call GenerateCode,
 * which branches on the processor to one of two text builders that walk the pin definitions and
 * splice in counts derived from the pin and channel properties. Nothing is cached, so each getter
 * recomputes from the current plugin properties.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.MixersAndSplitters.Sharc.Block
{
    /// <summary>
    /// Entry point for NxM mixer node
    /// </summary>
    public sealed class SharcNxMMixer : NxMMixerAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="SharcNxMMixer" /> class.
        /// </summary>
        public SharcNxMMixer()
        {
            // Builds a property-change event holding the single Processor setting, owned by this
            // instance's Uid, so the host can offer the two listed processors with "SHARC Default"
            // preselected.
            var e = new PluginPropertyChangedEventArgs();

            // Processor
            e.NewProperties.Add(new PluginProperty
            {
                Name = "Processor",
                Value = "SHARC Default",
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
                ItemSource = new List<object> {"SHARC Default", "SHARC HGA"},
                Description = "Supported Processors"
            });

            // The Processor getter below depends on this property having been registered, because
            // it uses Single and would throw if no property, or more than one, matched the name.
            Configure(this, e);
        }

        #endregion

        /// <summary>
        /// The XI variant passes false for the 46x flag and a tab-indented nop line as the bypass
        /// text, which is spliced verbatim wherever the builders write the bypass.
        /// </summary>
        string ISharcXIAlgorithm.Code => GenerateCode(false, "\tnop;\n");

        /// <summary>
        /// The SHARC+ C Source
        /// </summary>
        public string CSource
        {
            get
            {
                // The comparison is an exact, case-sensitive string match, so any other value,
                // including "SHARC HGA", selects the HGA source list.
                if (Processor == "SHARC Default") return ArrayListToString(SharcPlusC);
                return ArrayListToString(SharcHgaC);
            }
        }

        /// <summary>
        /// 32 Bank data memory unit
        /// </summary>
        public long SizeState32Mem
        {
            get { return 0; }
        }

        /// <summary>
        /// 48 Bank data memory unit
        /// </summary>
        public long SizeState48Mem
        {
            get
            {
                // Only the non-default processor reserves 48-bank state, one unit per pin and
                // channel pair; for example, 4 pins and 2 channels give 8, and the default
                // processor gives 0.
                if (Processor == "SHARC Default") return 0;
                return NumPins * NumChannels;
            }
        }

        /// <summary>
        /// Parameter memory
        /// </summary>
        public long SizeParamMem
        {
            // Parameter memory holds one entry per pin and channel pair, for both processors; 3
            // pins and 2 channels give 6.
            get { return NumPins * NumChannels; }
        }

        /// <summary>
        /// 32 Bank circular buffer memory unit
        /// </summary>
        public long SizeCirc32Mem
        {
            get { return 0; }
        }
        /// <summary>
        /// 48 Bank circular buffer memory unit
        /// </summary>
        public long SizeCirc48Mem
        {
            get { return 0; }
        }
        /// <summary>
        /// SIMD circular buffer memory unit
        /// </summary>
        public long SizeSIMDCirc32Mem
        {
            get { return 0; }
        }
        /// <summary>
        /// Scratch memory unit
        /// </summary>
        public long SizeScratchMem
        {
            // Scratch memory scales with the pin count alone, while the PM scratch size below
            // scales with the channel count alone.
            get { return NumPins; }
        }
        /// <summary>
        /// External PreLoad Scratch memory unit (used for PreBoot )
        /// </summary>
        public long SizeScratchExtPreMem
        {
            get { return 0; }
        }
        /// <summary>
        /// The size scratch memory p m.
        /// </summary>
        public long SizeScratchMemPM
        {
            get { return NumChannels; }
        }

        /// <summary>
        /// Table
        /// </summary>
        public long SizeTableMem
        {
            get { return 0; }
        }
        /// <summary>
        /// Parameter memory 32 bit unaligned buffer
        /// </summary>
        public long SizeState32BMem
        {
            get { return 0; }
        }

        /// <summary>
        /// Parameter memory 32 bit aligned buffer
        /// </summary>
        public long SizeState32CMem
        {
            get { return 0; }
        }

        /// <summary>
        /// Source type
        /// </summary>
        public EAlgorithmSource SourceType
        {
            get { return EAlgorithmSource.InternalC; }
        }

        /// <summary>
        /// Properties used for RAM Perspective
        /// </summary>
        public ICollection<string> Properties
        {
            // Returns a new, empty collection on every call, so callers can't use it to share
            // state.
            get { return new Collection<string> {}; }
        }

        /// <summary>
        /// The 46x variant passes true for the flag and an empty bypass, so every bypass insertion
        /// writes only the literal text around it.
        /// </summary>
        string ISharc46xAlgorithm.Code => GenerateCode(true, string.Empty);

        /// <summary>
        /// Processing type
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        /// <summary>
        /// Name of Plugin
        /// </summary>
        public override string Name
        {
            get { return "SHARC+ N x M Mixer"; }
        }

        /// <summary>
        /// Algorithm version
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        private long NumPins
        {
            // Read again on every access by converting the stored property value to an int, which
            // is then widened to long, so a changed property takes effect immediately.
            get
            {
                return Convert.ToInt32(PluginProperties.ToList().Single(x => x.Name.Contains("")).Value,
                    CultureInfo.CurrentCulture);
            }
        }

        private long NumChannels
        {
            get
            {
                return Convert.ToInt32(PluginProperties.ToList().Single(x => x.Name.Contains("")).Value,
                    CultureInfo.CurrentCulture);
            }
        }

        private string Processor
        {
            get
            {
                // The name is matched case-insensitively, unlike the exact "SHARC Default" checks
                // that consume this value, and the value is converted to a string with the current
                // culture.
                return Convert.ToString(
                    PluginProperties.ToList()
                        .Single(x => x.Name.Equals("Processor", StringComparison.CurrentCultureIgnoreCase)).Value,
                    CultureInfo.CurrentCulture);
            }
        }

        private string GenerateCode(bool isFor46X, string bypass)
        {
            // Default selects the SHARC+ builder; every other processor value selects the 46X
            // builder. The isFor46X flag is passed on unchanged and only controls extra lines
            // inside whichever builder runs.
            return Processor == "SHARC Default"
                ? GenerateCode_SharcPlus(isFor46X, bypass)
                : GenerateCode46X(isFor46X, bypass);
        }

        private string GenerateCode_SharcPlus(bool isFor46X, string bypass)
        {
            StringBuilder code = new StringBuilder();

            // These two counters number targets and sources separately from the pin position, so
            // the generated labels stay dense even when the two kinds of pin are interleaved.
            int targetIndex = 0;
            int sourceIndex = 0;

            code.AppendLine("");
            // The pin count is written with the current culture, unlike the negative values
            // further down, which use the invariant culture.
            code.AppendLine($".VAR {_pinDefinitions.Count.ToString(CultureInfo.CurrentCulture)}_pin_mask[1] = {bypass};");
            for (var targetOut = 0; targetOut < _pinDefinitions.Count; targetOut++)
            {
                // The index written after VAR_ is the pin's position among all pins, while
                // targetIndex counts only targets. For pins [source, target, target], this emits
                // VAR_1 with _mixer_target0_in_list, then VAR_2 with _mixer_target1_in_list.
                if (_pinDefinitions[targetOut].IsTarget)
                {
                    code.AppendLine(@"	");
                    code.AppendLine($@"#ifdef VAR_{targetOut.ToString(CultureInfo.CurrentCulture)}");
                    code.AppendLine($@"{bypass};");
                    code.AppendLine("");
                    // The raw block sets up two index registers, with a modifier of 1 and a length
                    // of 0 each: one points at _pin_mask and the other at this target's input
                    // list, followed by a loop count of 1.
                    code.AppendLine(@"
		i0 = _pin_mask;
		m0 = 1;
		l0=0;
		i1 = _mixer_target" + targetIndex++ + @"_in_list;
		m1 = 1;
		l1=0;
		lc = 1;
");
                }
            }

            for (var source = 0; source < _pinDefinitions.Count; source++)
            {
                // A pin flagged as both target and source appears in both loops. For pins [source,
                // target, source], this writes VAR_0 followed by 0, then VAR_2 followed by 1.
                if (_pinDefinitions[source].IsSource)
                {
                    code.AppendLine($@"#ifdef VAR_{source.ToString(CultureInfo.CurrentCulture)}");
                    code.AppendLine(sourceIndex++.ToString(CultureInfo.CurrentCulture));
                }
            }

            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            // The channel count is emitted directly followed by the instance Uid, with no
            // separator, so labels from different mixer instances don't collide.
            code.AppendLine($"{NumChannels.ToString(CultureInfo.CurrentCulture)}{Uid}");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine($"{bypass};");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            // The parameterless ToString uses the current culture implicitly, which matches the
            // explicit CurrentCulture calls nearby.
            code.AppendLine(NumChannels.ToString());
            // Writes the block size divided by eight, followed by the Uid; a block size of 64
            // gives 8.
            code.AppendLine($"{(BlockSize / 8u).ToString(CultureInfo.CurrentCulture)}{Uid}");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine($"{Uid}");
            code.AppendLine("");
            code.AppendLine("");
            // Writes one less than the pin count; 4 pins give 3.
            code.AppendLine($"{(NumPins - 1).ToString(CultureInfo.CurrentCulture)}{Uid}");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine(NumChannels.ToString());
            code.AppendLine($"{(BlockSize / 8u).ToString(CultureInfo.CurrentCulture)}{Uid}");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine($"{Uid}");
            code.AppendLine("");
            code.AppendLine($"{Uid}");
            // The product is negated before formatting, and the invariant culture keeps the minus
            // sign an ASCII hyphen whatever the machine's locale. Four pins and two channels give
            // -8.
            code.AppendLine($"{(-1L * (NumPins * NumChannels)).ToString(CultureInfo.InvariantCulture)}_pin_mask[1] = {bypass};");
            code.AppendLine($"{bypass};");
            // Unlike the neighbouring lines, this one places the Uid before the negated pin count,
            // so 4 pins write the Uid followed by -4.
            code.AppendLine($"{Uid}{(-1L * NumPins).ToString(CultureInfo.InvariantCulture)}_pin_mask[1] = {bypass};");
            code.AppendLine("");
            code.AppendLine($"{(-1L * NumChannels).ToString(CultureInfo.InvariantCulture)}_pin_mask[1] = {bypass};");
            // Writes the positive pin and channel product, 8 for 4 pins and 2 channels, with the
            // current culture.
            code.AppendLine($"{(NumPins * NumChannels).ToString()}_pin_mask[1] = {bypass};");
            code.AppendLine("");
            code.AppendLine("");

            // In this builder the 46x flag only appends one trailing line; the rest of the output
            // is the same for both callers.
            if (isFor46X)
            {
                code.AppendLine("");
            }

            return code.ToString();
        }

        private string GenerateCode46X(bool isFor46X, string bypass)
        {
            // Follows the same target and source preamble as the SHARC+ builder but orders the
            // later sections differently and inserts flag-dependent lines in three places.
            StringBuilder code = new StringBuilder();

            int targetIndex = 0;
            int sourceIndex = 0;

            code.AppendLine("");
            code.AppendLine($".VAR {_pinDefinitions.Count.ToString(CultureInfo.CurrentCulture)}_pin_mask[1] = {bypass};");
            for (var targetOut = 0; targetOut < _pinDefinitions.Count; targetOut++)
            {
                if (_pinDefinitions[targetOut].IsTarget)
                {
                    code.AppendLine(@"	");
                    code.AppendLine($"#ifdef VAR_{targetOut.ToString(CultureInfo.CurrentCulture)}");
                    code.AppendLine($"{bypass};");
                    code.AppendLine("");
                    code.AppendLine(@"
		i0 = _pin_mask;
		m0 = 1;
		l0=0;
		i1 = _mixer_target" + targetIndex++ + @"_in_list;
		m1 = 1;
		l1=0;
		lc = 1;
");
                }
            }

            for (var source = 0; source < _pinDefinitions.Count; source++)
            {
                if (_pinDefinitions[source].IsSource)
                {
                    code.AppendLine($@"#ifdef VAR_{source.ToString(CultureInfo.CurrentCulture)}");
                    code.AppendLine(sourceIndex++.ToString(CultureInfo.CurrentCulture));
                }
            }

            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine($"{NumChannels.ToString(CultureInfo.CurrentCulture)}{Uid}");
            code.AppendLine("");
            code.AppendLine(NumChannels.ToString());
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
            code.AppendLine($"{bypass};");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine($"{(BlockSize / 8u).ToString(CultureInfo.CurrentCulture)}{Uid}");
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
            code.AppendLine($"{Uid}");
            code.AppendLine("");
            code.AppendLine("");

            // The 46x flag adds a line at each of three points, so the XI and 46x outputs from
            // this builder differ by three lines.
            if (isFor46X)
            {
                code.AppendLine("");
            }

            code.AppendLine("");
            code.AppendLine($"{(NumPins - 1).ToString(CultureInfo.CurrentCulture)}{Uid}");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine(NumChannels.ToString());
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

            if (isFor46X)
            {
                code.AppendLine("");
            }

            code.AppendLine("");
            code.AppendLine($"{(BlockSize / 8u).ToString(CultureInfo.CurrentCulture)}{Uid}");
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
            code.AppendLine($"{Uid}");
            code.AppendLine("");
            code.AppendLine("");

            if (isFor46X)
            {
                code.AppendLine("");
            }

            code.AppendLine($"{Uid}");
            // Differs from the SHARC+ builder by adding one after negating; 4 pins and 2 channels
            // give -7 instead of -8.
            code.AppendLine($"{(-1L * (NumPins * NumChannels) + 1L).ToString(CultureInfo.InvariantCulture)}_pin_mask[1] = {bypass};");
            // As in the SHARC+ builder, the Uid comes first and the negated pin count follows,
            // written with the invariant culture.
            code.AppendLine($"{Uid}{(-1L * NumPins).ToString(CultureInfo.InvariantCulture)}_pin_mask[1] = {bypass};");
            code.AppendLine("");
            code.AppendLine($"{(-1L * NumChannels).ToString(CultureInfo.InvariantCulture)}_pin_mask[1] = {bypass};");
            code.AppendLine($"{(NumPins * NumChannels).ToString()}_pin_mask[1] = {bypass};");

            return code.ToString();
        }

        #region Code Generation

        /// <summary>
        /// SHARC+ Scratch Code
        /// </summary>
        private ArrayList SharcPlusC
        {
            get
            {
                // Each access builds a new list, so callers that modify the returned list don't
                // change later results; CSource converts it with ArrayListToString.
                return new ArrayList
                {
                    "", "", "", "", "", "", "", "", "", "",
                    "", "", "", "", "", "", "", "", "", "",
                    "", "", "", "", "", "", "", "", "", "",
                    "", "", ""
                };
            }
        }

        /// <summary>
        /// SHARC+ 46x Scratch Code
        /// </summary>
        private ArrayList SharcHgaC
        {
            get
            {
                // Returned by CSource whenever Processor is anything other than "SHARC Default",
                // and rebuilt on every access like the SHARC+ list.
                return new ArrayList
                {
                    "", "", "", "", "", "", "", "", "", "",
                    "", "", "", "", "", "", "", "", "", "",
                    "", "", "", "", "", "", "", "", "", "",
                    "", "", "", "", "", "", "", "", "", "",
                    "", "", "", "", "", "", "", "", "", "",
                    "", "", "", "", "", "", "", "", "", "",
                    "", ""
                };
            }
        }

        #endregion
    }
}
