/*
 * Produces SHARC assembly text for a mute block and reports the memory sizes that block needs, in
 * one of three modes chosen by a user setting. The constructor registers the mode setting through
 * Configure. Both interface Code properties then go through GetCode, which reads the mode and
 * hands off to one of three generators. Each generator walks the target pins and labels each one
 * from the plugin Uid and the pin name. The block size setting decides whether each pin gets its
 * own body or all pins share one body. The mode also decides the parameter memory size reported on
 * the SHARC XI side.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text;
using DortaTor.Plugins.Algorithms.Gain;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Gain.Sharc.Sample
{
    /// <summary>
    /// SHARC mute plugin that generates assembly code for block processing.
    /// </summary>
    public sealed partial class SharcMute : MuteSWSlewAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region Constructor

        /// <summary>
        /// Builds the one user-facing mode setting, with its three allowed options and the default
        /// option as the starting value, then passes the change event to Configure. Mode and
        /// GetCode later expect exactly one property with this name in PluginProperties.
        /// </summary>
        public SharcMute()
        {
            var e = new PluginPropertyChangedEventArgs();
            e.NewProperties.Add(new PluginProperty
                                {
                                    Name = ModePropertyName,
                                    Value = DefaultModeOption,
                                    OwnerUid = Uid,
                                    PropertyType = EPluginPropertyType.PluginSpecific,
                                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                                    PropertyUsage = EPropertyUsage.UserSetting,
                                    ItemSource = new List<object>
                                                 {
                                                     DefaultModeOption,
                                                     SecondModeOption,
                                                     ThirdModeOption
                                                 },
                                    Description = ModePropertyName
                                });
            Configure(this, e);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Looks up the mode setting by name, ignoring case, and converts its value to text. Single
        /// throws if no property, or more than one, carries that name, so the setting must be
        /// registered before this is read.
        /// </summary>
        private string Mode
        {
            get { return Convert.ToString(PluginProperties.ToList().Single(x => x.Name.Equals(ModePropertyName, StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture); }
        }

        /// <summary>
        /// Reads the block size setting the same way and converts it to an int using the current
        /// culture. A value that is not numeric makes the conversion throw. The generators repeat
        /// this lookup inline rather than calling this property.
        /// </summary>
        private int BlockSize
        {
            get { return Convert.ToInt32(PluginProperties.ToList().Single(x => x.Name.Equals(BlockSizePropertyName, StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture); }
        }

        #endregion

        #region BasePlugin Implementation

        public override string Name
        {
            get { return PluginName; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        public override EProcessingType ProcessingType
        {
            // Reports block processing, which fits the generators: they share one body across all
            // target pins whenever the block size is not 1.
            get { return EProcessingType.Block; }
        }

        #endregion

        #region ISharcXI Implementation

        /// <summary>
        /// Sharc 32 state memory data size.
        /// </summary>
        public long SizeState32Mem
        {
            // The mute reserves one unit of State32 memory, and every other memory region below
            // reports zero.
            get { return 1; }
        }

        /// <summary>
        /// Sharc 48 state memory data size.
        /// </summary>
        public long SizeState48Mem
        {
            get { return 0; }
        }

        /// <summary>
        /// Sharc 32 parameter memory data size.
        /// </summary>
        public long SizeParamMem
        {
            get
            {
                // Parameter memory depends on the mode: the second mode needs 1 unit, and the
                // default and third modes need 2. The comparison is exact and case-sensitive, so a
                // stored value that differs from SecondModeOption only in case counts as 2.
                return Mode == SecondModeOption ? 1 : 2;
            }
        }

        /// <summary>
        /// Sharc 32 circular buffer data size.
        /// </summary>
        public long SizeCirc32Mem
        {
            get { return 0; }
        }

        /// <summary>
        /// Sharc 48 circular buffer data size.
        /// </summary>
        public long SizeCirc48Mem
        {
            get { return 0; }
        }

        /// <summary>
        /// Sharc scratch memory data size.
        /// </summary>
        public long SizeScratchMem
        {
            get { return 0; }
        }

        /// <summary>
        /// Sharc scratch external memory data size.
        /// </summary>
        public long SizeScratchExtPreMem
        {
            get { return 0; }
        }

        /// <summary>
        /// Sharc program (instruction) memory data size.
        /// </summary>
        public long SizeScratchMemPM
        {
            get { return 0; }
        }

        /// <summary>
        /// Sharc table memory data size.
        /// </summary>
        public long SizeTableMem
        {
            get { return 0; }
        }

        public long SizeState32BMem
        {
            get { return 0; }
        }

        public long SizeState32CMem
        {
            get { return 0; }
        }

        public long SizeSIMDCirc32Mem
        {
            get { return 0; }
        }

        /// <summary>
        /// The Sharc Assembly code part.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                // The XI variant passes false and the XI label suffix to GetCode.
                return GetCode(false, SharcXILabelSuffix);
            }
        }

        /// <summary>
        /// The C code that wraps the c-callable algorithm.
        /// </summary>
        public string CSource
        {
            get { return String.Empty; }
        }

        /// <summary>
        /// Identifies the source(asm or c) of the algorithm.
        /// </summary>
        public EAlgorithmSource SourceType
        {
            get { return EAlgorithmSource.InternalC; }
        }

        /// <summary>
        /// The names of SHARC parameters used for control of this algorithm.
        /// </summary>
        public ICollection<string> Properties
        {
            // Returns a new empty collection on each call, so anything a caller adds to it is not
            // kept by the plugin.
            get { return new Collection<string>(); }
        }

        #endregion

        #region Implementation of ISharc46xAlgorithm

        string ISharc46xAlgorithm.Code
        {
            get
            {
                // Relies on GetCode's defaults, true and an empty suffix.
                return GetCode();
            }
        }

        private String GetCode(Boolean forSharc46x = true, String labelSuffix = "")
        {
            // Chooses the generator by comparing the stored mode text with the option constants.
            // An exact match on the default option is checked first, then the second option. Any
            // other value, including the third option or an unknown string, falls through to the
            // third-mode generator. The property is looked up again for each comparison, so a
            // missing or duplicated name throws here just as it does in Mode.
            if (Convert.ToString(PluginProperties.ToList().Single(x => x.Name.Equals(ModePropertyName, StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture) == DefaultModeOption)
            {
                return GetDefaultModeCode(forSharc46x, labelSuffix);
            }
            if (Convert.ToString(PluginProperties.ToList().Single(x => x.Name.Equals(ModePropertyName, StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture) == SecondModeOption)
            {
                return GetSecondModeCode(forSharc46x, labelSuffix);
            }
            return GetThirdModeCode(forSharc46x, labelSuffix);
        }

        /// <summary>
        /// Emits the default-mode assembly. With a block size of exactly 1, every target pin gets
        /// its own label, full body and CodeEnd. With any other block size, each target pin still
        /// gets a label, but only the first gets the full body; later pins get
        /// DefaultModeRepeatLine, and one CodeEnd closes the group. Example with pins A (target), B
        /// (not a target) and C (target) at block size 4: label A, the five body lines, label C,
        /// the repeat line, CodeEnd.
        /// </summary>
        private String GetDefaultModeCode(Boolean forSharc46x = true, String labelSuffix = "")
        {
            var asmCode = new StringBuilder();
            // Records whether the full body has been written yet in the shared-body branch; it
            // becomes false after the first target pin.
            var first = true;
            if (Convert.ToInt32(PluginProperties.ToList().Single(x => x.Name.Equals(BlockSizePropertyName, StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture) == 1)
            {
                for (var i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (!_pinDefinitions[i].IsTarget)
                    {
                        continue;
                    }
                    // Each label joins LabelPrefix, the plugin Uid, LabelSeparator, the pin name
                    // and LabelEnd, so labels differ between pins of one instance as long as the
                    // pin names differ.
                    asmCode.AppendLine(LabelPrefix + Uid + LabelSeparator + _pinDefinitions[i].Name + LabelEnd);
                    asmCode.AppendLine(CodeStartLine);
                    asmCode.AppendLine(DefaultModeLine2);
                    asmCode.AppendLine(DefaultModeLine3);
                    asmCode.AppendLine(DefaultModeLine4);
                    asmCode.AppendLine(DefaultModeLine5);
                    asmCode.AppendLine(CodeEnd);
                }
            }
            else
            {
                for (var j = 0; j < _pinDefinitions.Count; j++)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        continue;
                    }
                    asmCode.AppendLine(LabelPrefix + Uid + LabelSeparator + _pinDefinitions[j].Name + LabelEnd);
                    if (first)
                    {
                        asmCode.AppendLine(CodeStartLine);
                        asmCode.AppendLine(DefaultModeLine2);
                        asmCode.AppendLine(DefaultModeLine3);
                        asmCode.AppendLine(DefaultModeLine4);
                        asmCode.AppendLine(DefaultModeLine5);
                        first = false;
                    }
                    else
                    {
                        asmCode.AppendLine(DefaultModeRepeatLine);
                    }
                }
                // Written once after the loop, even when no pin is a target. The shared-body
                // branch then yields only CodeEnd, while the per-pin branch yields an empty
                // string.
                asmCode.AppendLine(CodeEnd);
            }
            return asmCode.ToString();
        }

        /// <summary>
        /// Same layout as the default mode, but the body is the ten SecondModeLine entries, and it
        /// begins with SecondModeLine1 instead of CodeStartLine.
        /// </summary>
        private String GetSecondModeCode(Boolean forSharc46x = true, String labelSuffix = "")
        {
            var asmCode = new StringBuilder();
            var first = true;
            if (Convert.ToInt32(PluginProperties.ToList().Single(x => x.Name.Equals(BlockSizePropertyName, StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture) == 1)
            {
                for (var i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (!_pinDefinitions[i].IsTarget)
                    {
                        continue;
                    }
                    asmCode.AppendLine(LabelPrefix + Uid + LabelSeparator + _pinDefinitions[i].Name + LabelEnd);
                    asmCode.AppendLine(SecondModeLine1);
                    asmCode.AppendLine(SecondModeLine2);
                    asmCode.AppendLine(SecondModeLine3);
                    asmCode.AppendLine(SecondModeLine4);
                    asmCode.AppendLine(SecondModeLine5);
                    asmCode.AppendLine(SecondModeLine6);
                    asmCode.AppendLine(SecondModeLine7);
                    asmCode.AppendLine(SecondModeLine8);
                    asmCode.AppendLine(SecondModeLine9);
                    asmCode.AppendLine(SecondModeLine10);
                    asmCode.AppendLine(CodeEnd);
                }
            }
            else
            {
                for (var j = 0; j < _pinDefinitions.Count; j++)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        continue;
                    }
                    asmCode.AppendLine(LabelPrefix + Uid + LabelSeparator + _pinDefinitions[j].Name + LabelEnd);
                    if (first)
                    {
                        asmCode.AppendLine(SecondModeLine1);
                        asmCode.AppendLine(SecondModeLine2);
                        asmCode.AppendLine(SecondModeLine3);
                        asmCode.AppendLine(SecondModeLine4);
                        asmCode.AppendLine(SecondModeLine5);
                        asmCode.AppendLine(SecondModeLine6);
                        asmCode.AppendLine(SecondModeLine7);
                        asmCode.AppendLine(SecondModeLine8);
                        asmCode.AppendLine(SecondModeLine9);
                        asmCode.AppendLine(SecondModeLine10);
                        first = false;
                    }
                    else
                    {
                        // Later target pins add only their label and the repeat line, all placed
                        // ahead of the one shared CodeEnd.
                        asmCode.AppendLine(SecondModeRepeatLine);
                    }
                }
                asmCode.AppendLine(CodeEnd);
            }
            return asmCode.ToString();
        }

        /// <summary>
        /// Third-mode generator, also reached for any mode value GetCode does not recognise. Its
        /// layout matches the default mode, using the ThirdModeLine body and ThirdModeRepeatLine.
        /// Its forSharc46x default is false, unlike the other two, but GetCode always passes an
        /// explicit value.
        /// </summary>
        private String GetThirdModeCode(Boolean forSharc46x = false, String labelSuffix = "")
        {
            var asmCode = new StringBuilder();
            var first = true;
            if (Convert.ToInt32(PluginProperties.ToList().Single(x => x.Name.Equals(BlockSizePropertyName, StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture) == 1)
            {
                for (var i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (!_pinDefinitions[i].IsTarget)
                    {
                        continue;
                    }
                    asmCode.AppendLine(LabelPrefix + Uid + LabelSeparator + _pinDefinitions[i].Name + LabelEnd);
                    asmCode.AppendLine(CodeStartLine);
                    asmCode.AppendLine(ThirdModeLine2);
                    asmCode.AppendLine(ThirdModeLine3);
                    asmCode.AppendLine(ThirdModeLine4);
                    asmCode.AppendLine(ThirdModeLine5);
                    asmCode.AppendLine(CodeEnd);
                }
            }
            else
            {
                for (var j = 0; j < _pinDefinitions.Count; j++)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        continue;
                    }
                    asmCode.AppendLine(LabelPrefix + Uid + LabelSeparator + _pinDefinitions[j].Name + LabelEnd);
                    if (first)
                    {
                        asmCode.AppendLine(CodeStartLine);
                        asmCode.AppendLine(ThirdModeLine2);
                        asmCode.AppendLine(ThirdModeLine3);
                        asmCode.AppendLine(ThirdModeLine4);
                        asmCode.AppendLine(ThirdModeLine5);
                        first = false;
                    }
                    else
                    {
                        asmCode.AppendLine(ThirdModeRepeatLine);
                    }
                }
                // As in the other modes, a block size of 0 or a negative value also lands in this
                // shared branch, because only exactly 1 selects per-pin bodies.
                asmCode.AppendLine(CodeEnd);
            }
            return asmCode.ToString();
        }

        #endregion
    }
}
