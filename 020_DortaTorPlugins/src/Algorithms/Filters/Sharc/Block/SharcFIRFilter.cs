/*
 * Provides a block-processing FIR filter for two SHARC targets. For each target it reports how
 * many memory words are needed and builds the target code as text joined from resource pieces. The
 * constructor registers a repeat-count setting and a precision setting through one Configure call.
 * Afterwards the precision value read back from PluginProperties chooses between the fractional
 * and floating-point builders, and a coefficient-plus-parameter count property drives the
 * non-constant memory sizes. No computed result is cached, so each call reflects the current
 * PluginProperties, RepCount, Uid, BlockSize and pin list. The explicit ISharcXIAlgorithm and
 * ISharc46xAlgorithm members give one object different sizes, code and source type depending on
 * the interface used.
 */
namespace DortaTor.Plugins.Algorithms.Filters.Sharc.Block
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Linq;
    using System.Text;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Plugins;

    /// <summary>
    /// Sharc implementation of FIR filter algorithm
    /// </summary>
    public sealed partial class SharcFIRFilter : FIRFilterAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// Holds a collection of valid SHARC SPU precision types for the FIR filter algorithm.
        /// </summary>
        private readonly Collection<string> properties = new Collection<string>(
            new[] { Resources.DataPrecisionFloat32, Resources.DataPrecisionFractional32 });

        /// <summary>
        /// Holds the implementation repeat count value.
        /// </summary>
        private int repCount = 1;

        /// <summary>
        /// Initializes a new instance of the <see cref="SharcFIRFilter"/> class.
        /// </summary>
        public SharcFIRFilter()
        {
            // Both settings are gathered into one change event and applied together by the single
            // Configure call at the end. The repeat count is seeded from the repCount field and
            // offered through GenerateUIntCollection with the bounds 1 and 16. The precision
            // default is the first entry of PrecisionTypesSupported, and ElementAt(0) throws if
            // that sequence is empty. The precision property sets neither OwnerUid nor
            // UpdateDirection, so both keep whatever defaults PluginProperty gives them. Its
            // ItemSource is a fresh object list copied from the properties field.
            var pluginConfigEventArgs = new PluginPropertyChangedEventArgs();

            // Build implementation repeats property
            pluginConfigEventArgs.NewProperties.Add(new PluginProperty()
            {
                Name = Resources.NameRepCount,
                Value = this.repCount,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.SamelevelOutput,
                PropertyUsage = EPropertyUsage.UserSetting,
                Description = Resources.NameRepCountD,
                ItemSource = BaseAlgorithm.GenerateUIntCollection(1, 16)
            });

            // Build toolset property
            pluginConfigEventArgs.NewProperties.Add(new PluginProperty()
            {
                Name = Resources.NamePrecisionSPU,
                Value = this.PrecisionTypesSupported.ElementAt(0),
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific,
                ItemSource = this.properties.ToList<object>(),
                Description = Resources.PrecisionSPU
            });

            // This object is passed as both the sender and the owner of the change. The lookups in
            // PrecisionType and GetNumberOfCoefficientsPlusParameterCount search PluginProperties
            // by name and throw when no match is found. Code, CSource and the non-constant sizes
            // therefore work only once properties with those names are present there. This
            // constructor adds only the repeat-count and precision properties, not the coefficient
            // count.
            this.Configure(this, pluginConfigEventArgs);
        }

        #region ISharcXIAlgorithm

        /// <summary>
        /// Gets required amount of SHARC memory in words.
        /// </summary>
        long ISharcXIAlgorithm.SizeParamMem
        {
            // The count is looked up in PluginProperties again on each call, up to three times per
            // read, so the size always follows the current property value.
            get
            {
                // Rounds the coefficient-plus-parameter count up to the next multiple of 4 and
                // adds one word. For example, 10 gives 10 % 4 = 2, a padding of 2 and a result of
                // 13. A count of 12 is already aligned and also gives 13, and 0 gives 1.
                if (this.GetNumberOfCoefficientsPlusParameterCount() % 4 == 0)
                {
                    // Aligned case: only the single extra word is added, for example 8 becomes 9.
                    return this.GetNumberOfCoefficientsPlusParameterCount() + 1;
                }
                else
                {
                    // For a positive count, temp first holds the remainder 1 to 3.
                    int temp = this.GetNumberOfCoefficientsPlusParameterCount() % 4;
                    // The remainder becomes the padding that completes the group of four: a
                    // remainder of 1 pads 3, 2 pads 2 and 3 pads 1.
                    temp = 4 - temp;
                    // A count of 13 has remainder 1, padding 3, and gives 13 + 3 + 1 = 17.
                    return this.GetNumberOfCoefficientsPlusParameterCount() + temp + 1;
                }
            }
        }

        /// <summary>
        /// Gets required amount of SHARC DM memory in 32 bit words.
        /// </summary>
        long ISharcXIAlgorithm.SizeState32Mem
        {
            // Like SizeParamMem, this pads the count to a multiple of four. The XI state size is
            // then scaled by the repeat count, so each repeat gets its own copy of the padded
            // block plus six words.
            get
            {
                // Formula: (count padded to a multiple of 4, plus 6) times RepCount, plus one.
                // With a count of 10 and RepCount 2, the padding of 2 gives 12, and (12 + 6) * 2 +
                // 1 = 37.
                if (this.GetNumberOfCoefficientsPlusParameterCount() % 4 == 0)
                {
                    // Aligned count: 12 with RepCount 1 gives (12 + 6) * 1 + 1 = 19. The final + 1
                    // sits outside the multiplication, so it is added once and not per repeat.
                    return (((this.GetNumberOfCoefficientsPlusParameterCount() + 6) * this.RepCount) + 1);
                }
                else
                {
                    // Same remainder-to-padding step as in SizeParamMem; both getters must keep
                    // the same alignment rule.
                    int temp = this.GetNumberOfCoefficientsPlusParameterCount() % 4;
                    temp = 4 - temp;
                    // Count 13 with RepCount 3: padding 3 gives 16, and (16 + 6) * 3 + 1 = 67.
                    return (((this.GetNumberOfCoefficientsPlusParameterCount() + temp + 6) * this.RepCount) + 1);
                }
            }
        }

        /// <summary>
        /// Gets required amount of SHARC DM memory in 48 bit words.
        /// </summary>
        public long SizeState48Mem
        {
            // Constant zero, whatever the coefficients, precision or repeat count. Because it is
            // public, it serves every interface of this class that declares a long property of
            // this name.
            get
            {
                // No 48-bit state words are requested.
                return 0;
            }
        }

        /// <summary>
        /// Gets required amount of SHARC scratch memory in words.
        /// </summary>
        public long SizeScratchMem
        {
            // Constant zero: no scratch words are requested, and no setting changes that.
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets required amount of SHARC scratch memory in words.
        /// For the SHARC+ architecture.
        /// </summary>
        public long SizeScratchExtPreMem
        {
            // Constant zero, whatever the configuration.
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets number of 32 bit words required of PM SHARC scratch memory in 32 bit words.
        /// </summary>
        public long SizeScratchMemPM
        {
            // Constant zero: no PM scratch words are requested.
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets required amount of SHARC memory in 32 bit words.
        /// </summary>
        public long SizeState32BMem
        {
            // Constant zero; it does not follow SizeState32Mem.
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets required amount of SHARC memory in 32 bit words.
        /// </summary>
        public long SizeState32CMem
        {
            // Constant zero, like SizeState32BMem.
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets required amount of SHARC data table memory in words.
        /// </summary>
        public long SizeTableMem
        {
            // Constant zero: no table words are requested.
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets required amount of SIMD circular buffer SHARC memory in 32 bit words.
        /// </summary>
        public long SizeSIMDCirc32Mem
        {
            // Constant zero: no SIMD circular buffer words are requested.
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets required amount of circular buffer SHARC memory in 32 bit words.
        /// </summary>
        public long SizeCirc32Mem
        {
            // Constant zero: no 32-bit circular buffer words are requested.
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets required amount of circular buffer SHARC memory in 48 bit words.
        /// </summary>
        public long SizeCirc48Mem
        {
            // Constant zero: no 48-bit circular buffer words are requested.
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets algorithm specific code contents
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            // The code is rebuilt on every read, so changing the precision property switches the
            // next result without any other step.
            get
            {
                // Both strings are lower-cased with the current culture before they are compared,
                // which makes the test case-insensitive under that culture's casing rules. Only a
                // match with the fractional name selects the fractional builder.
                if (this.PrecisionType.ToLower(CultureInfo.CurrentCulture) == Resources.DataPrecisionFractional32.ToLower(CultureInfo.CurrentCulture))
                {
                    // The fractional XI builder splices in Uid and the fixed sign register
                    // resource.
                    return this.BuildCode_32_Fract();
                }

                // Every other precision value lands here, including Float32 and any string that
                // matches neither entry of the properties field.
                return this.BuildCode_32();
            }
        }

        /// <summary>
        /// Gets algorithm specific code contents
        /// </summary>
        public string CSource
        {
            // Uses the same precision test as the XI Code getter. Both C builders are static and
            // take no arguments, so the source text does not depend on Uid, RepCount, BlockSize or
            // the coefficient count.
            get
            {
                if (this.PrecisionType.ToLower(CultureInfo.CurrentCulture) == Resources.DataPrecisionFractional32.ToLower(CultureInfo.CurrentCulture))
                {
                    // ArrayListToString turns the one-element list from the builder into the
                    // returned string.
                    return BaseAlgorithm.ArrayListToString(BuildCSource_32_Fract());
                }
                else
                {
                    // Float32, or any non-fractional value, yields the floating-point C text.
                    return BaseAlgorithm.ArrayListToString(BuildCSource_32());
                }
            }
        }

        /// <summary>
        /// Gets the known source type of an algorithm.
        /// </summary>
        EAlgorithmSource ISharcXIAlgorithm.SourceType
        {
            // Explicit implementation: read through ISharcXIAlgorithm this property reports
            // ExternalC.
            get
            {
                // The same object read through ISharc46xAlgorithm reports InternalC.
                return EAlgorithmSource.ExternalC;
            }
        }

        /// <summary>
        /// Gets the Properties field.
        /// </summary>
        public ICollection<string> Properties
        {
            // A new empty collection is returned on every read, so items a caller adds are
            // discarded. They never reach the precision list held in the properties field.
            get
            {
                // Empty, so a caller that enumerates it gets no entries.
                return new Collection<string>();
            }
        }

        #endregion

        #region ISharc46xAlgorithm

        /// <summary>
        /// Gets a value indicating the known source of an algorithm
        /// </summary>
        EAlgorithmSource ISharc46xAlgorithm.SourceType
        {
            // Explicit implementation: this value is seen only when the object is viewed as
            // ISharc46xAlgorithm.
            get
            {
                // Through ISharcXIAlgorithm the same object reports ExternalC, so callers must
                // read SourceType through the interface of the target they are building for.
                return EAlgorithmSource.InternalC;
            }
        }

        /// <summary>
        /// Gets required amount of SHARC DM memory in 32 bit words.
        /// </summary>
        long ISharc46xAlgorithm.SizeState32Mem
        {
            // The 46x state size pads the count only to an even number, unlike the XI form, which
            // pads to a multiple of four and adds six.
            get
            {
                // Formula: (count rounded up to even, plus 4) times RepCount, plus one. Count 8
                // with RepCount 3 gives (8 + 4) * 3 + 1 = 37.
                if (this.GetNumberOfCoefficientsPlusParameterCount() % 2 == 0)
                {
                    // Even count: no padding is needed, only the four extra words per repeat.
                    return (((this.GetNumberOfCoefficientsPlusParameterCount() + 4) * this.RepCount) + 1);
                }
                else
                {
                    // The + 5 is one padding word plus the same four extra words. Count 7 with
                    // RepCount 3 gives (7 + 5) * 3 + 1 = 37, the same as count 8.
                    return (((this.GetNumberOfCoefficientsPlusParameterCount() + 5) * this.RepCount) + 1);
                }
            }
        }

        /// <summary>
        /// Gets required amount of SHARC memory in words.
        /// </summary>
        long ISharc46xAlgorithm.SizeParamMem
        {
            // The 46x parameter block is sized independently of RepCount.
            get
            {
                // Rounds the count up to the next even number and adds one: 7 becomes 9, 8 becomes
                // 9, and 0 becomes 1.
                if (this.GetNumberOfCoefficientsPlusParameterCount() % 2 == 0)
                {
                    // Even count: one extra word, for example 10 gives 11.
                    return this.GetNumberOfCoefficientsPlusParameterCount() + 1;
                }
                else
                {
                    // Odd count: one padding word plus the extra word, for example 11 gives 13.
                    return this.GetNumberOfCoefficientsPlusParameterCount() + 2;
                }
            }
        }

        /// <summary>
        /// Gets algorithm specific code contents
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            // The code is rebuilt on every read, following the current precision, RepCount, Uid,
            // BlockSize and pin list.
            get
            {
                // Same case-insensitive, current-culture precision test as the XI Code getter.
                if (this.PrecisionType.ToLower(CultureInfo.CurrentCulture) == Resources.DataPrecisionFractional32.ToLower(CultureInfo.CurrentCulture))
                {
                    // Both 46x builders are called with isAnalog true and signReg set to
                    // string.Empty. Every place where they splice signReg therefore adds no
                    // characters, and the resource pieces on either side run together.
                    return this.Build46xCode_32_Fract(true, string.Empty);
                }

                // The floating-point 46x variant, also used for any precision value other than the
                // fractional name.
                return this.Build46xCode_32(true, string.Empty);
            }
        }

        #endregion

        /// <summary>
        /// Gets the precision type field.
        /// </summary>
        private string PrecisionType
        {
            // Read on each access from PluginProperties, so it always reflects the latest value
            // handed to Configure.
            get
            {
                // Finds the precision property by name, ignoring case under current-culture rules.
                // Single throws InvalidOperationException when no property or more than one
                // property carries that name. The stored value is converted to text with the
                // current culture before the callers compare it.
                return System.Convert.ToString(this.PluginProperties.Single(x => x.Name.Equals(Resources.NamePrecisionSPU, StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Gets the processing type field, required.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            // A fixed value that no setting changes.
            get
            {
                // Always block processing, for both targets.
                return EProcessingType.Block;
            }
        }

        /// <summary>
        /// Gets the name of an algorithm
        /// </summary>
        public override string Name
        {
            // The display name comes from resources and does not depend on configuration.
            get
            {
                // Only the resource lookup decides this string.
                return Resources.NameAlgorithm;
            }
        }

        /// <summary>
        /// Gets a string that represents the current version number of the algorithm.
        /// </summary>
        public override Version VersionNumber
        {
            // A fixed value that no setting changes.
            get
            {
                // A new Version object is created on every read. Callers should compare values,
                // not references.
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Gets the number of coefficients plus parameters from the plugin properties.
        /// </summary>
        /// <returns>The coefficient and parameter count.</returns>
        private int GetNumberOfCoefficientsPlusParameterCount()
        {
            // ToList copies PluginProperties into a list before the lookup. The Single match
            // ignores case under current-culture rules and throws InvalidOperationException when
            // the count property is absent or duplicated. Convert.ToInt32 then parses the stored
            // value with the current culture: it throws FormatException for non-numeric text and
            // OverflowException for values outside the int range.
            return Convert.ToInt32(this.PluginProperties.ToList<PluginProperty>().Single(x => x.Name.Equals(Resources.NameCoefficientsPlusParameterCount, StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Appends each of the given lines to the builder.
        /// </summary>
        /// <param name="sb">Target builder.</param>
        /// <param name="lines">Lines to append in order.</param>
        private static void AppendLines(StringBuilder sb, params string[] lines)
        {
            // Lines are appended in argument order, each followed by AppendLine's newline. An
            // empty argument list appends nothing.
            foreach (string line in lines)
            {
                // One output line per argument, so the number of arguments passed is the number of
                // lines written.
                sb.AppendLine(line);
            }
        }

        /// <summary>
        /// Method for building the fractional math code for the SHARC 46x processor.
        /// </summary>
        /// <param name="isAnalog">Processor selection flag; not used by the generated code.</param>
        /// <param name="signReg">Sign register.</param>
        /// <returns>Algorithm code.</returns>
        private String Build46xCode_32_Fract(bool isAnalog, String signReg)
        {
            // The fractional 46x text is built in output order by concatenating resource pieces.
            // The values spliced in are RepCount, Uid, signReg, half of BlockSize and the negated
            // pin count. Moving an append moves the matching line in the generated code.
            StringBuilder sb = new StringBuilder();

            // Header Comments
            sb.AppendLine(Resources._32BitFractHeader);
            // The header uses the _32BitFract resources, which the floating-point 46x builder also
            // emits.
            sb.AppendLine(Resources._32BitFractCopyRight);
            // Third and last header line, before the lone colon.
            sb.AppendLine(Resources._32BitFractSourceControl);

            // A single colon is written on a line of its own between the header and the
            // configuration block. The floating-point 46x builder does the same.
            sb.AppendLine(":");
            // Eight configuration lines, starting with the unsuffixed resource and continuing with
            // sections 2 to 8. Section 5 also appears in both XI builders, so editing that
            // resource changes code for both targets.
            AppendLines(
                sb,
                Resources.RCS46xConfigurationSection,
                Resources.RCS46xConfigurationSection2,
                Resources.RCS46xConfigurationSection3,
                Resources.RCS46xConfigurationSection4,
                Resources.RCS46xConfigurationSection5,
                Resources.RCS46xConfigurationSection6,
                Resources.RCS46xConfigurationSection7,
                Resources.RCS46xConfigurationSection8);
            // The repeat-count line: with RepCount 4, the digits 4 sit between RCSLoCodeSection
            // and RCSLoCodeSection1, followed by Uid and RCSLoCodeSection2. The same opening pair
            // is reused below for the halved block size.
            sb.AppendLine(Resources.RCSLoCodeSection + this.RepCount.ToString(CultureInfo.CurrentCulture) + Resources.RCSLoCodeSection1 + this.Uid + Resources.RCSLoCodeSection2);

            // The Userspace block starts here. Three of its lines carry signReg followed by
            // UserspaceSemi.
            sb.AppendLine(Resources.Userspace);
            // RCS46xUserspaceSection is written twice, here and again after Section1.
            sb.AppendLine(Resources.RCS46xUserspaceSection);
            // With the empty signReg that Code passes, this line is UserspaceFilt joined directly
            // to UserspaceSemi.
            sb.AppendLine(Resources.UserspaceFilt + signReg + Resources.UserspaceSemi);
            // Fixed line between the two copies of RCS46xUserspaceSection.
            sb.AppendLine(Resources.RCS46xUserspaceSection1);
            // Second copy of the same userspace resource, in the same position in the
            // floating-point variant.
            sb.AppendLine(Resources.RCS46xUserspaceSection);
            // Second line in this block that ends with signReg and UserspaceSemi.
            sb.AppendLine(Resources.RCS46xUserspaceSection2 + signReg + Resources.UserspaceSemi);
            // Fixed line, nothing spliced in.
            sb.AppendLine(Resources.RCS46xUserspaceSection3);
            // Fixed line, nothing spliced in.
            sb.AppendLine(Resources.RCS46xUserspaceSection4);
            // Third and last signReg splice in the userspace block.
            sb.AppendLine(Resources.RCS46xUserspaceSection5 + signReg + Resources.UserspaceSemi);

            // The DM lines come in the order 3, unsuffixed, 1, 2, followed by five link-pin lines.
            // LinkPinsSection3 is emitted only by this fractional variant; Build46xCode_32 leaves
            // it out.
            AppendLines(
                sb,
                Resources.RCS46xDMSection3,
                Resources.RCS46xDMSection,
                Resources.RCS46xDMSection1,
                Resources.RCS46xDMSection2,
                Resources.RCS46xLinkPinsSection,
                Resources.RCS46xLinkPinsSection1,
                Resources.RCS46xLinkPinsSection2,
                Resources.RCS46xLinkPinsSection3,
                Resources.RCS46xLinkPinsSection4);
            // BlockSize is divided by the unsigned literal 2u, which truncates: 64 writes 32, and
            // 65 also writes 32. The line reuses the RCSLoCodeSection frame but ends with
            // RCSLinkInPinsSection1Fract4, the same ending the XI builders use.
            sb.AppendLine(Resources.RCSLoCodeSection + (this.BlockSize / 2u).ToString(CultureInfo.CurrentCulture) + Resources.RCSLoCodeSection1 + this.Uid + Resources.RCSLinkInPinsSection1Fract4);
            // Link-pin sections 5 to 8 close the link-pin block in both 46x variants.
            AppendLines(
                sb,
                Resources.RCS46xLinkPinsSection5,
                Resources.RCS46xLinkPinsSection6,
                Resources.RCS46xLinkPinsSection7,
                Resources.RCS46xLinkPinsSection8);

            // The internal block starts with Uid placed between RCS46xInternalSection and
            // Section1. The XI builders emit this same opening line.
            sb.AppendLine(Resources.RCS46xInternalSection + this.Uid + Resources.RCS46xInternalSection1);
            // Fixed line, nothing spliced in.
            sb.AppendLine(Resources.RCS46xInternalSection2);
            // This line and Section5 start with Uid itself, not with a resource.
            sb.AppendLine(this.Uid + Resources.RCS46xInternalSection3);
            // Fixed line between the two lines that start with Uid.
            sb.AppendLine(Resources.RCS46xInternalSection4);
            // Second line in this block that starts with Uid.
            sb.AppendLine(this.Uid + Resources.RCS46xInternalSection5);
            // The signReg splice is followed by UserspaceSemi, as in the userspace block.
            sb.AppendLine(Resources.RCS46xInternalSection6 + signReg + Resources.UserspaceSemi);
            // Combines Uid, the Section7 text and signReg on one line.
            sb.AppendLine(this.Uid + Resources.RCS46xInternalSection7 + signReg + Resources.UserspaceSemi);
            // Internal sections 8 to 12. Section8 is the one line here that the floating-point 46x
            // builder omits. Section9 is also written by both XI builders.
            AppendLines(
                sb,
                Resources.RCS46xInternalSection8,
                Resources.RCS46xInternalSection9,
                Resources.RCS46xInternalSection10,
                Resources.RCS46xInternalSection11,
                Resources.RCS46xInternalSection12);
            // Section13 and Section14 each end with signReg and UserspaceSemi.
            sb.AppendLine(Resources.RCS46xInternalSection13 + signReg + Resources.UserspaceSemi);
            // Second signReg line of this pair; both 46x variants write it.
            sb.AppendLine(Resources.RCS46xInternalSection14 + signReg + Resources.UserspaceSemi);
            // Six fixed internal lines, sections 15 to 20, identical in both 46x variants.
            AppendLines(
                sb,
                Resources.RCS46xInternalSection15,
                Resources.RCS46xInternalSection16,
                Resources.RCS46xInternalSection17,
                Resources.RCS46xInternalSection18,
                Resources.RCS46xInternalSection19,
                Resources.RCS46xInternalSection20);
            // The pin count is written as a negative number. For example, two pins give "-2". The
            // minus sign is taken from the invariant culture's number format.
            sb.AppendLine(Resources.RCS46xInternalSection21 + (-1 * this._pinDefinitions.Count).ToString(CultureInfo.InvariantCulture) + Resources.RCS46xInternalSection22 + signReg + Resources.UserspaceSemi);
            // Closing internal line. The returned text ends with the newline that AppendLine adds.
            sb.AppendLine(Resources.RCS46xInternalSection23);

            // A new string on every call; nothing is kept on the instance.
            return sb.ToString();
        }

        /// <summary>
        /// Method for building the floating point code for the SHARC 46x processor.
        /// </summary>
        /// <param name="isAnalog">Processor selection flag; not used by the generated code.</param>
        /// <param name="signReg">Sign register.</param>
        /// <returns>Algorithm code.</returns>
        private String Build46xCode_32(bool isAnalog, String signReg)
        {
            // Writes the same sequence as Build46xCode_32_Fract, with two exceptions: it omits
            // RCS46xLinkPinsSection3 from the link-pin run and RCS46xInternalSection8 from the
            // internal run. A change meant for both 46x variants has to be made in both methods.
            StringBuilder sb = new StringBuilder();

            // Header Comments
            sb.AppendLine(Resources._32BitFractHeader);
            // Header resources shared with the fractional variant.
            sb.AppendLine(Resources._32BitFractCopyRight);
            sb.AppendLine(Resources._32BitFractSourceControl);

            // Same lone colon line as in the fractional variant.
            sb.AppendLine(":");
            // Identical eight configuration lines, in the same order as the fractional variant.
            AppendLines(
                sb,
                Resources.RCS46xConfigurationSection,
                Resources.RCS46xConfigurationSection2,
                Resources.RCS46xConfigurationSection3,
                Resources.RCS46xConfigurationSection4,
                Resources.RCS46xConfigurationSection5,
                Resources.RCS46xConfigurationSection6,
                Resources.RCS46xConfigurationSection7,
                Resources.RCS46xConfigurationSection8);
            // With RepCount 2, the digits 2 appear between RCSLoCodeSection and RCSLoCodeSection1.
            sb.AppendLine(Resources.RCSLoCodeSection + this.RepCount.ToString(CultureInfo.CurrentCulture) + Resources.RCSLoCodeSection1 + this.Uid + Resources.RCSLoCodeSection2);

            // The userspace block matches the fractional variant line for line, including the
            // three signReg splices.
            sb.AppendLine(Resources.Userspace);
            sb.AppendLine(Resources.RCS46xUserspaceSection);
            // First signReg splice; with the empty signReg from Code, only UserspaceFilt and
            // UserspaceSemi remain.
            sb.AppendLine(Resources.UserspaceFilt + signReg + Resources.UserspaceSemi);
            sb.AppendLine(Resources.RCS46xUserspaceSection1);
            sb.AppendLine(Resources.RCS46xUserspaceSection);
            sb.AppendLine(Resources.RCS46xUserspaceSection2 + signReg + Resources.UserspaceSemi);
            sb.AppendLine(Resources.RCS46xUserspaceSection3);
            sb.AppendLine(Resources.RCS46xUserspaceSection4);
            sb.AppendLine(Resources.RCS46xUserspaceSection5 + signReg + Resources.UserspaceSemi);

            // Eight lines here against nine in the fractional variant: LinkPinsSection4 follows
            // Section2 directly because Section3 is left out.
            AppendLines(
                sb,
                Resources.RCS46xDMSection3,
                Resources.RCS46xDMSection,
                Resources.RCS46xDMSection1,
                Resources.RCS46xDMSection2,
                Resources.RCS46xLinkPinsSection,
                Resources.RCS46xLinkPinsSection1,
                Resources.RCS46xLinkPinsSection2,
                Resources.RCS46xLinkPinsSection4);
            // Halved block size written with truncation, exactly as in the fractional variant.
            sb.AppendLine(Resources.RCSLoCodeSection + (this.BlockSize / 2u).ToString(CultureInfo.CurrentCulture) + Resources.RCSLoCodeSection1 + this.Uid + Resources.RCSLinkInPinsSection1Fract4);
            // Link-pin sections 5 to 8, the same as in the fractional variant.
            AppendLines(
                sb,
                Resources.RCS46xLinkPinsSection5,
                Resources.RCS46xLinkPinsSection6,
                Resources.RCS46xLinkPinsSection7,
                Resources.RCS46xLinkPinsSection8);

            // The internal block opens with Uid framed the same way as in every other builder.
            sb.AppendLine(Resources.RCS46xInternalSection + this.Uid + Resources.RCS46xInternalSection1);
            sb.AppendLine(Resources.RCS46xInternalSection2);
            // Starts with Uid, like the fractional variant.
            sb.AppendLine(this.Uid + Resources.RCS46xInternalSection3);
            sb.AppendLine(Resources.RCS46xInternalSection4);
            sb.AppendLine(this.Uid + Resources.RCS46xInternalSection5);
            // signReg followed by UserspaceSemi.
            sb.AppendLine(Resources.RCS46xInternalSection6 + signReg + Resources.UserspaceSemi);
            // Uid, Section7 and signReg on one line.
            sb.AppendLine(this.Uid + Resources.RCS46xInternalSection7 + signReg + Resources.UserspaceSemi);
            // Starts at Section9: the fractional variant's Section8 line has no counterpart here.
            AppendLines(
                sb,
                Resources.RCS46xInternalSection9,
                Resources.RCS46xInternalSection10,
                Resources.RCS46xInternalSection11,
                Resources.RCS46xInternalSection12);
            // Section13 and Section14 lines with signReg, unchanged from the fractional variant.
            sb.AppendLine(Resources.RCS46xInternalSection13 + signReg + Resources.UserspaceSemi);
            sb.AppendLine(Resources.RCS46xInternalSection14 + signReg + Resources.UserspaceSemi);
            // Same six fixed lines, sections 15 to 20.
            AppendLines(
                sb,
                Resources.RCS46xInternalSection15,
                Resources.RCS46xInternalSection16,
                Resources.RCS46xInternalSection17,
                Resources.RCS46xInternalSection18,
                Resources.RCS46xInternalSection19,
                Resources.RCS46xInternalSection20);
            // The pin count is read from _pinDefinitions when the code is built. With no pins the
            // product is 0 and the line carries 0 without a sign; with three pins it carries -3.
            sb.AppendLine(Resources.RCS46xInternalSection21 + (-1 * this._pinDefinitions.Count).ToString(CultureInfo.InvariantCulture) + Resources.RCS46xInternalSection22 + signReg + Resources.UserspaceSemi);
            // Closing internal line, as in the fractional variant.
            sb.AppendLine(Resources.RCS46xInternalSection23);

            // Returns the freshly built text.
            return sb.ToString();
        }

        /// <summary>
        /// Method to build the fractional math code for the SHARC XI processor.
        /// </summary>
        /// <returns>Algorithm code.</returns>
        private String BuildCode_32_Fract()
        {
            // Builds the fractional XI text from resource pieces. Uid is spliced into most lines,
            // and the fixed sign register resource is added where a sign register is needed.
            // Unlike the 46x builders, it reads neither RepCount, BlockSize nor the pin list, so
            // those settings only affect the XI memory sizes.
            StringBuilder sb = new StringBuilder();
            // The sign register comes from the _44bitSignReg resource, not from a parameter, so
            // both XI builders always splice the same text.
            string _signReg = Resources._44bitSignReg;

            // The first line already carries the sign register followed by UserspaceSemi.
            sb.AppendLine(Resources.RCSCodeSection1 + _signReg + Resources.UserspaceSemi);
            // Forty fixed lines, RCSCodeSection2 to RCSCodeSection41, with nothing spliced in.
            AppendLines(
                sb,
                Resources.RCSCodeSection2, Resources.RCSCodeSection3, Resources.RCSCodeSection4, Resources.RCSCodeSection5,
                Resources.RCSCodeSection6, Resources.RCSCodeSection7, Resources.RCSCodeSection8, Resources.RCSCodeSection9,
                Resources.RCSCodeSection10, Resources.RCSCodeSection11, Resources.RCSCodeSection12, Resources.RCSCodeSection13,
                Resources.RCSCodeSection14, Resources.RCSCodeSection15, Resources.RCSCodeSection16, Resources.RCSCodeSection17,
                Resources.RCSCodeSection18, Resources.RCSCodeSection19, Resources.RCSCodeSection20, Resources.RCSCodeSection21,
                Resources.RCSCodeSection22, Resources.RCSCodeSection23, Resources.RCSCodeSection24, Resources.RCSCodeSection25,
                Resources.RCSCodeSection26, Resources.RCSCodeSection27, Resources.RCSCodeSection28, Resources.RCSCodeSection29,
                Resources.RCSCodeSection30, Resources.RCSCodeSection31, Resources.RCSCodeSection32, Resources.RCSCodeSection33,
                Resources.RCSCodeSection34, Resources.RCSCodeSection35, Resources.RCSCodeSection36, Resources.RCSCodeSection37,
                Resources.RCSCodeSection38, Resources.RCSCodeSection39, Resources.RCSCodeSection40, Resources.RCSCodeSection41);

            // Emits 21 lines, one for each suffix from RCSCodeSection43 to RCSCodeSection63. Each
            // line is RCSCodeSection42, then Uid, then the suffix, and the array order sets the
            // line order.
            foreach (string suffix in new[]
            {
                Resources.RCSCodeSection43, Resources.RCSCodeSection44, Resources.RCSCodeSection45, Resources.RCSCodeSection46,
                Resources.RCSCodeSection47, Resources.RCSCodeSection48, Resources.RCSCodeSection49, Resources.RCSCodeSection50,
                Resources.RCSCodeSection51, Resources.RCSCodeSection52, Resources.RCSCodeSection53, Resources.RCSCodeSection54,
                Resources.RCSCodeSection55, Resources.RCSCodeSection56, Resources.RCSCodeSection57, Resources.RCSCodeSection58,
                Resources.RCSCodeSection59, Resources.RCSCodeSection60, Resources.RCSCodeSection61, Resources.RCSCodeSection62,
                Resources.RCSCodeSection63
            })
            {
                // Every line in this run shares the RCSCodeSection42 prefix, so editing that
                // resource changes all 21 lines.
                sb.AppendLine(Resources.RCSCodeSection42 + this.Uid + suffix);
            }

            // Seven lines, suffixes RCSCodeSection64 to RCSCodeSection70, each starting directly
            // with Uid.
            foreach (string suffix in new[]
            {
                Resources.RCSCodeSection64, Resources.RCSCodeSection65, Resources.RCSCodeSection66, Resources.RCSCodeSection67,
                Resources.RCSCodeSection68, Resources.RCSCodeSection69, Resources.RCSCodeSection70
            })
            {
                // No resource comes before Uid on these lines.
                sb.AppendLine(this.Uid + suffix);
            }

            // RCSCodeSection72 also closes the lines that open with sections 74, 83, 85 and 108,
            // so editing it changes all five lines.
            sb.AppendLine(Resources.RCSCodeSection71 + this.Uid + Resources.RCSCodeSection72);
            // Uid followed by Section73.
            sb.AppendLine(this.Uid + Resources.RCSCodeSection73);
            // Same RCSCodeSection72 ending as the Section71 line above.
            sb.AppendLine(Resources.RCSCodeSection74 + this.Uid + Resources.RCSCodeSection72);
            sb.AppendLine(this.Uid + Resources.RCSCodeSection75);
            // Uid appears three times on this line, separated by sections 76 and 77.
            sb.AppendLine(this.Uid + Resources.RCSCodeSection76 + this.Uid + Resources.RCSCodeSection77 + this.Uid + Resources.RCSCodeSection78);
            // Uid appears twice, between sections 79, 80 and 81.
            sb.AppendLine(Resources.RCSCodeSection79 + this.Uid + Resources.RCSCodeSection80 + this.Uid + Resources.RCSCodeSection81);
            // Fixed line, nothing spliced in.
            sb.AppendLine(Resources.RCSCodeSection82);
            // Another line that ends with RCSCodeSection72.
            sb.AppendLine(Resources.RCSCodeSection83 + this.Uid + Resources.RCSCodeSection72);
            sb.AppendLine(this.Uid + Resources.RCSCodeSection84);
            // Another line that ends with RCSCodeSection72.
            sb.AppendLine(Resources.RCSCodeSection85 + this.Uid + Resources.RCSCodeSection72);
            sb.AppendLine(this.Uid + Resources.RCSCodeSection86);
            // This line and the next differ only in the middle piece, RCSCodeSection88 here and
            // RCSCodeSection90 next. Both end with the sign register and UserspaceSemi.
            sb.AppendLine(Resources.RCSCodeSection87 + this.Uid + Resources.RCSCodeSection88 + this.Uid + Resources.RCSCodeSection89 + _signReg + Resources.UserspaceSemi);
            // The RCSCodeSection90 twin of the line above.
            sb.AppendLine(Resources.RCSCodeSection87 + this.Uid + Resources.RCSCodeSection90 + this.Uid + Resources.RCSCodeSection89 + _signReg + Resources.UserspaceSemi);
            // Uid appears twice, with RCSCodeSection92 at the end, an ending shared by several
            // later lines.
            sb.AppendLine(this.Uid + Resources.RCSCodeSection91 + this.Uid + Resources.RCSCodeSection92);
            // Uid appears four times, separated by sections 94, 95 and 96 and closed by section
            // 97.
            sb.AppendLine(Resources.RCSCodeSection93 + this.Uid + Resources.RCSCodeSection94 + this.Uid + Resources.RCSCodeSection95 + this.Uid + Resources.RCSCodeSection96 + this.Uid + Resources.RCSCodeSection97);
            // RCS46xConfigurationSection5 is mixed into this run of XI sections. That resource is
            // also emitted by the 46x builders, so changing it changes code for both targets.
            AppendLines(
                sb,
                Resources.RCSCodeSection98, Resources.RCSCodeSection99, Resources.RCSCodeSection100, Resources.RCSCodeSection101,
                Resources.RCSCodeSection102, Resources.RCSCodeSection103, Resources.RCSCodeSection104,
                Resources.RCS46xConfigurationSection5, Resources.RCSCodeSection105, Resources.RCSCodeSection106);
            // Uid followed by Section107.
            sb.AppendLine(this.Uid + Resources.RCSCodeSection107);
            // The last of the lines that end with RCSCodeSection72.
            sb.AppendLine(Resources.RCSCodeSection108 + this.Uid + Resources.RCSCodeSection72);
            // RCSCodeSection109 is written only in this fractional variant. BuildCode_32 goes
            // straight from the Section108 line to the link-pin line.
            sb.AppendLine(Resources.RCSCodeSection109);
            // A link-pin resource that the 46x builders also use.
            sb.AppendLine(Resources.RCS46xLinkPinsSection1);
            // Reuses RCSLoCodeSection2, the ending of the 46x repeat-count line, after Uid.
            sb.AppendLine(Resources.RCSCodeSection110 + this.Uid + Resources.RCSLoCodeSection2);
            // This line and the Section90 line two below share the opening RCSCodeSection111 and
            // the ending RCSCodeSection112.
            sb.AppendLine(Resources.RCSCodeSection111 + this.Uid + Resources.RCSCodeSection88 + this.Uid + Resources.RCSCodeSection112);
            sb.AppendLine(this.Uid + Resources.RCSCodeSection113);
            // The RCSCodeSection90 twin of the Section88 line two above.
            sb.AppendLine(Resources.RCSCodeSection111 + this.Uid + Resources.RCSCodeSection90 + this.Uid + Resources.RCSCodeSection112);
            sb.AppendLine(this.Uid + Resources.RCSCodeSection114);
            // Ends with RCSCodeSection92.
            sb.AppendLine(this.Uid + Resources.RCSCodeSection115 + this.Uid + Resources.RCSCodeSection92);
            sb.AppendLine(this.Uid + Resources.RCSCodeSection116);
            // Ends with the sign register and UserspaceSemi.
            sb.AppendLine(Resources.RCSCodeSection87 + this.Uid + Resources.RCSCodeSection117 + this.Uid + Resources.RCSCodeSection118 + _signReg + Resources.UserspaceSemi);
            sb.AppendLine(this.Uid + Resources.RCSCodeSection119 + this.Uid + Resources.RCSCodeSection92);
            sb.AppendLine(this.Uid + Resources.RCSCodeSection120 + this.Uid + Resources.RCSCodeSection92);
            sb.AppendLine(this.Uid + Resources.RCSCodeSection121);
            sb.AppendLine(this.Uid + Resources.RCSCodeSection122);
            // Ends with the sign register and UserspaceSemi; sections 123 and 124 frame the second
            // Uid.
            sb.AppendLine(Resources.RCSCodeSection87 + this.Uid + Resources.RCSCodeSection123 + this.Uid + Resources.RCSCodeSection124 + _signReg + Resources.UserspaceSemi);
            sb.AppendLine(this.Uid + Resources.RCSCodeSection125);
            sb.AppendLine(this.Uid + Resources.RCSCodeSection126);
            // Ends with RCSLinkInPinsSection1Fract4, the same ending as the 46x halved-block-size
            // line, but here only Uid is spliced in.
            sb.AppendLine(Resources.RCSCodeSection127 + this.Uid + Resources.RCSLinkInPinsSection1Fract4);
            // This line and the next share the ending sections 129 and 130 and differ only in the
            // opening resource.
            sb.AppendLine(Resources.RCSCodeSection128 + this.Uid + Resources.RCSCodeSection129 + this.Uid + Resources.RCSCodeSection130);
            // Section131 variant of the line above.
            sb.AppendLine(Resources.RCSCodeSection131 + this.Uid + Resources.RCSCodeSection129 + this.Uid + Resources.RCSCodeSection130);
            // Four Uid splices, with pieces from sections 123 and 96 that recur in the lines
            // below.
            sb.AppendLine(Resources.RCSCodeSection132 + this.Uid + Resources.RCSCodeSection123 + this.Uid + Resources.RCSCodeSection133 + this.Uid + Resources.RCSCodeSection96 + this.Uid + Resources.RCSCodeSection134);
            sb.AppendLine(Resources.RCSCodeSection135 + this.Uid + Resources.RCSCodeSection123 + this.Uid + Resources.RCSCodeSection136 + this.Uid + Resources.RCSCodeSection96 + this.Uid + Resources.RCSCodeSection97);
            sb.AppendLine(Resources.RCSCodeSection137 + this.Uid + Resources.RCSCodeSection94 + this.Uid + Resources.RCSCodeSection138);
            sb.AppendLine(Resources.RCSCodeSection139 + this.Uid + Resources.RCSCodeSection117 + this.Uid + Resources.RCSCodeSection140);
            // The same opening line that starts the internal block in both 46x builders.
            sb.AppendLine(Resources.RCS46xInternalSection + this.Uid + Resources.RCS46xInternalSection1);
            // The lines that begin with RCSCodeSection141 and RCSCodeSection143 alternate. This
            // line and the one two steps below are built from identical pieces, so the output
            // carries two copies of it.
            sb.AppendLine(Resources.RCSCodeSection141 + this.Uid + Resources.RCSCodeSection123 + this.Uid + Resources.RCSCodeSection142 + this.Uid + Resources.RCSCodeSection96 + this.Uid + Resources.RCSCodeSection134);
            sb.AppendLine(Resources.RCSCodeSection143 + this.Uid + Resources.RCSCodeSection123 + this.Uid + Resources.RCSCodeSection144 + this.Uid + Resources.RCSCodeSection96 + this.Uid + Resources.RCSCodeSection97);
            // Same content as the line two steps above. The ordering here is what both XI builders
            // write.
            sb.AppendLine(Resources.RCSCodeSection141 + this.Uid + Resources.RCSCodeSection123 + this.Uid + Resources.RCSCodeSection142 + this.Uid + Resources.RCSCodeSection96 + this.Uid + Resources.RCSCodeSection134);
            // Starts with Uid, then Section145, followed by the same Section123, Section144,
            // Section96 and Section97 pattern as the Section143 line.
            sb.AppendLine(this.Uid + Resources.RCSCodeSection145 + this.Uid + Resources.RCSCodeSection123 + this.Uid + Resources.RCSCodeSection144 + this.Uid + Resources.RCSCodeSection96 + this.Uid + Resources.RCSCodeSection97);
            // Four Uid splices, closed by Section148.
            sb.AppendLine(Resources.RCSCodeSection146 + this.Uid + Resources.RCSCodeSection123 + this.Uid + Resources.RCSCodeSection147 + this.Uid + Resources.RCSCodeSection96 + this.Uid + Resources.RCSCodeSection148);
            // This line and the next share RCSCodeSection150 in the middle.
            sb.AppendLine(Resources.RCSCodeSection149 + this.Uid + Resources.RCSCodeSection150 + this.Uid + Resources.RCSCodeSection151);
            sb.AppendLine(this.Uid + Resources.RCSCodeSection152 + this.Uid + Resources.RCSCodeSection150 + this.Uid + Resources.RCSCodeSection153);
            // This line and the next end with the sign register followed by UserspaceSemi.
            sb.AppendLine(Resources.RCSCodeSection87 + this.Uid + Resources.RCSCodeSection94 + this.Uid + Resources.RCSCodeSection154 + _signReg + Resources.UserspaceSemi);
            // Starts with Uid and ends with the sign register.
            sb.AppendLine(this.Uid + Resources.RCSCodeSection155 + this.Uid + Resources.RCSCodeSection94 + this.Uid + Resources.RCSCodeSection156 + _signReg + Resources.UserspaceSemi);
            // RCSCodeSection157 is written only in this fractional variant; BuildCode_32 moves
            // straight to the internal Section9 line.
            sb.AppendLine(Resources.RCSCodeSection157);
            // Resources from the 46x internal and configuration blocks, shared with the 46x
            // builders.
            sb.AppendLine(Resources.RCS46xInternalSection9);
            sb.AppendLine(Resources.RCS46xConfigurationSection5);
            // Uid appears twice, between sections 158, 159 and 160.
            sb.AppendLine(Resources.RCSCodeSection158 + this.Uid + Resources.RCSCodeSection159 + this.Uid + Resources.RCSCodeSection160);
            sb.AppendLine(Resources.RCSCodeSection161 + this.Uid + Resources.RCSCodeSection162);
            sb.AppendLine(Resources.RCSCodeSection163);
            sb.AppendLine(this.Uid + Resources.RCSCodeSection122);
            // Ends with the sign register.
            sb.AppendLine(Resources.RCSCodeSection87 + this.Uid + Resources.RCSCodeSection164 + _signReg + Resources.UserspaceSemi);
            // Ends with the sign register; sections 94 and 124 frame the second Uid.
            sb.AppendLine(Resources.RCSCodeSection87 + this.Uid + Resources.RCSCodeSection94 + this.Uid + Resources.RCSCodeSection124 + _signReg + Resources.UserspaceSemi);
            sb.AppendLine(Resources.RCSCodeSection165 + this.Uid + Resources.RCSCodeSection166);
            sb.AppendLine(Resources.RCSCodeSection167 + this.Uid + Resources.RCSCodeSection92);
            sb.AppendLine(Resources.RCSCodeSection168 + this.Uid + Resources.RCSCodeSection169);
            sb.AppendLine(Resources.RCSCodeSection170);
            // Four Uid splices, closed by Section148 as on the Section146 line.
            sb.AppendLine(Resources.RCSCodeSection171 + this.Uid + Resources.RCSCodeSection94 + this.Uid + Resources.RCSCodeSection172 + this.Uid + Resources.RCSCodeSection96 + this.Uid + Resources.RCSCodeSection148);
            sb.AppendLine(Resources.RCSCodeSection173 + this.Uid + Resources.RCSCodeSection174 + this.Uid + Resources.RCSCodeSection175);
            // Forty-four fixed lines, RCSCodeSection176 to RCSCodeSection219, end the text with
            // nothing spliced in.
            AppendLines(
                sb,
                Resources.RCSCodeSection176, Resources.RCSCodeSection177, Resources.RCSCodeSection178, Resources.RCSCodeSection179,
                Resources.RCSCodeSection180, Resources.RCSCodeSection181, Resources.RCSCodeSection182, Resources.RCSCodeSection183,
                Resources.RCSCodeSection184, Resources.RCSCodeSection185, Resources.RCSCodeSection186, Resources.RCSCodeSection187,
                Resources.RCSCodeSection188, Resources.RCSCodeSection189, Resources.RCSCodeSection190, Resources.RCSCodeSection191,
                Resources.RCSCodeSection192, Resources.RCSCodeSection193, Resources.RCSCodeSection194, Resources.RCSCodeSection195,
                Resources.RCSCodeSection196, Resources.RCSCodeSection197, Resources.RCSCodeSection198, Resources.RCSCodeSection199,
                Resources.RCSCodeSection200, Resources.RCSCodeSection201, Resources.RCSCodeSection202, Resources.RCSCodeSection203,
                Resources.RCSCodeSection204, Resources.RCSCodeSection205, Resources.RCSCodeSection206, Resources.RCSCodeSection207,
                Resources.RCSCodeSection208, Resources.RCSCodeSection209, Resources.RCSCodeSection210, Resources.RCSCodeSection211,
                Resources.RCSCodeSection212, Resources.RCSCodeSection213, Resources.RCSCodeSection214, Resources.RCSCodeSection215,
                Resources.RCSCodeSection216, Resources.RCSCodeSection217, Resources.RCSCodeSection218, Resources.RCSCodeSection219);

            // Returns the text built on this call.
            return sb.ToString();
        }

        /// <summary>
        /// Method to build the floating point code for the SHARC XI processor.
        /// </summary>
        /// <returns>Algorithm code.</returns>
        private String BuildCode_32()
        {
            // Writes the same lines as BuildCode_32_Fract, in the same order and with the same Uid
            // and sign register splices. The only difference is that it leaves out
            // RCSCodeSection109 and RCSCodeSection157. A change to the common lines has to be made
            // in both methods.
            StringBuilder sb = new StringBuilder();
            // The same sign register resource as the fractional XI variant.
            string _signReg = Resources._44bitSignReg;

            // Same opening line with the sign register as the fractional variant.
            sb.AppendLine(Resources.RCSCodeSection1 + _signReg + Resources.UserspaceSemi);
            AppendLines(
                sb,
                Resources.RCSCodeSection2, Resources.RCSCodeSection3, Resources.RCSCodeSection4, Resources.RCSCodeSection5,
                Resources.RCSCodeSection6, Resources.RCSCodeSection7, Resources.RCSCodeSection8, Resources.RCSCodeSection9,
                Resources.RCSCodeSection10, Resources.RCSCodeSection11, Resources.RCSCodeSection12, Resources.RCSCodeSection13,
                Resources.RCSCodeSection14, Resources.RCSCodeSection15, Resources.RCSCodeSection16, Resources.RCSCodeSection17,
                Resources.RCSCodeSection18, Resources.RCSCodeSection19, Resources.RCSCodeSection20, Resources.RCSCodeSection21,
                Resources.RCSCodeSection22, Resources.RCSCodeSection23, Resources.RCSCodeSection24, Resources.RCSCodeSection25,
                Resources.RCSCodeSection26, Resources.RCSCodeSection27, Resources.RCSCodeSection28, Resources.RCSCodeSection29,
                Resources.RCSCodeSection30, Resources.RCSCodeSection31, Resources.RCSCodeSection32, Resources.RCSCodeSection33,
                Resources.RCSCodeSection34, Resources.RCSCodeSection35, Resources.RCSCodeSection36, Resources.RCSCodeSection37,
                Resources.RCSCodeSection38, Resources.RCSCodeSection39, Resources.RCSCodeSection40, Resources.RCSCodeSection41);

            // The same 21 RCSCodeSection42 plus Uid plus suffix lines as the fractional variant.
            foreach (string suffix in new[]
            {
                Resources.RCSCodeSection43, Resources.RCSCodeSection44, Resources.RCSCodeSection45, Resources.RCSCodeSection46,
                Resources.RCSCodeSection47, Resources.RCSCodeSection48, Resources.RCSCodeSection49, Resources.RCSCodeSection50,
                Resources.RCSCodeSection51, Resources.RCSCodeSection52, Resources.RCSCodeSection53, Resources.RCSCodeSection54,
                Resources.RCSCodeSection55, Resources.RCSCodeSection56, Resources.RCSCodeSection57, Resources.RCSCodeSection58,
                Resources.RCSCodeSection59, Resources.RCSCodeSection60, Resources.RCSCodeSection61, Resources.RCSCodeSection62,
                Resources.RCSCodeSection63
            })
            {
                sb.AppendLine(Resources.RCSCodeSection42 + this.Uid + suffix);
            }

            // The same seven lines that start with Uid.
            foreach (string suffix in new[]
            {
                Resources.RCSCodeSection64, Resources.RCSCodeSection65, Resources.RCSCodeSection66, Resources.RCSCodeSection67,
                Resources.RCSCodeSection68, Resources.RCSCodeSection69, Resources.RCSCodeSection70
            })
            {
                sb.AppendLine(this.Uid + suffix);
            }

            sb.AppendLine(Resources.RCSCodeSection71 + this.Uid + Resources.RCSCodeSection72);
            sb.AppendLine(this.Uid + Resources.RCSCodeSection73);
            sb.AppendLine(Resources.RCSCodeSection74 + this.Uid + Resources.RCSCodeSection72);
            sb.AppendLine(this.Uid + Resources.RCSCodeSection75);
            sb.AppendLine(this.Uid + Resources.RCSCodeSection76 + this.Uid + Resources.RCSCodeSection77 + this.Uid + Resources.RCSCodeSection78);
            sb.AppendLine(Resources.RCSCodeSection79 + this.Uid + Resources.RCSCodeSection80 + this.Uid + Resources.RCSCodeSection81);
            sb.AppendLine(Resources.RCSCodeSection82);
            sb.AppendLine(Resources.RCSCodeSection83 + this.Uid + Resources.RCSCodeSection72);
            sb.AppendLine(this.Uid + Resources.RCSCodeSection84);
            sb.AppendLine(Resources.RCSCodeSection85 + this.Uid + Resources.RCSCodeSection72);
            sb.AppendLine(this.Uid + Resources.RCSCodeSection86);
            sb.AppendLine(Resources.RCSCodeSection87 + this.Uid + Resources.RCSCodeSection88 + this.Uid + Resources.RCSCodeSection89 + _signReg + Resources.UserspaceSemi);
            sb.AppendLine(Resources.RCSCodeSection87 + this.Uid + Resources.RCSCodeSection90 + this.Uid + Resources.RCSCodeSection89 + _signReg + Resources.UserspaceSemi);
            sb.AppendLine(this.Uid + Resources.RCSCodeSection91 + this.Uid + Resources.RCSCodeSection92);
            sb.AppendLine(Resources.RCSCodeSection93 + this.Uid + Resources.RCSCodeSection94 + this.Uid + Resources.RCSCodeSection95 + this.Uid + Resources.RCSCodeSection96 + this.Uid + Resources.RCSCodeSection97);
            // Includes the shared RCS46xConfigurationSection5, as in the fractional variant.
            AppendLines(
                sb,
                Resources.RCSCodeSection98, Resources.RCSCodeSection99, Resources.RCSCodeSection100, Resources.RCSCodeSection101,
                Resources.RCSCodeSection102, Resources.RCSCodeSection103, Resources.RCSCodeSection104,
                Resources.RCS46xConfigurationSection5, Resources.RCSCodeSection105, Resources.RCSCodeSection106);
            sb.AppendLine(this.Uid + Resources.RCSCodeSection107);
            // In the fractional variant, RCSCodeSection109 follows here; this variant goes
            // directly to the link-pin line.
            sb.AppendLine(Resources.RCSCodeSection108 + this.Uid + Resources.RCSCodeSection72);
            // Shared link-pin resource, also used by the 46x builders.
            sb.AppendLine(Resources.RCS46xLinkPinsSection1);
            sb.AppendLine(Resources.RCSCodeSection110 + this.Uid + Resources.RCSLoCodeSection2);
            sb.AppendLine(Resources.RCSCodeSection111 + this.Uid + Resources.RCSCodeSection88 + this.Uid + Resources.RCSCodeSection112);
            sb.AppendLine(this.Uid + Resources.RCSCodeSection113);
            sb.AppendLine(Resources.RCSCodeSection111 + this.Uid + Resources.RCSCodeSection90 + this.Uid + Resources.RCSCodeSection112);
            sb.AppendLine(this.Uid + Resources.RCSCodeSection114);
            sb.AppendLine(this.Uid + Resources.RCSCodeSection115 + this.Uid + Resources.RCSCodeSection92);
            sb.AppendLine(this.Uid + Resources.RCSCodeSection116);
            sb.AppendLine(Resources.RCSCodeSection87 + this.Uid + Resources.RCSCodeSection117 + this.Uid + Resources.RCSCodeSection118 + _signReg + Resources.UserspaceSemi);
            sb.AppendLine(this.Uid + Resources.RCSCodeSection119 + this.Uid + Resources.RCSCodeSection92);
            sb.AppendLine(this.Uid + Resources.RCSCodeSection120 + this.Uid + Resources.RCSCodeSection92);
            sb.AppendLine(this.Uid + Resources.RCSCodeSection121);
            sb.AppendLine(this.Uid + Resources.RCSCodeSection122);
            sb.AppendLine(Resources.RCSCodeSection87 + this.Uid + Resources.RCSCodeSection123 + this.Uid + Resources.RCSCodeSection124 + _signReg + Resources.UserspaceSemi);
            sb.AppendLine(this.Uid + Resources.RCSCodeSection125);
            sb.AppendLine(this.Uid + Resources.RCSCodeSection126);
            // Same RCSLinkInPinsSection1Fract4 ending as the fractional variant.
            sb.AppendLine(Resources.RCSCodeSection127 + this.Uid + Resources.RCSLinkInPinsSection1Fract4);
            sb.AppendLine(Resources.RCSCodeSection128 + this.Uid + Resources.RCSCodeSection129 + this.Uid + Resources.RCSCodeSection130);
            sb.AppendLine(Resources.RCSCodeSection131 + this.Uid + Resources.RCSCodeSection129 + this.Uid + Resources.RCSCodeSection130);
            sb.AppendLine(Resources.RCSCodeSection132 + this.Uid + Resources.RCSCodeSection123 + this.Uid + Resources.RCSCodeSection133 + this.Uid + Resources.RCSCodeSection96 + this.Uid + Resources.RCSCodeSection134);
            sb.AppendLine(Resources.RCSCodeSection135 + this.Uid + Resources.RCSCodeSection123 + this.Uid + Resources.RCSCodeSection136 + this.Uid + Resources.RCSCodeSection96 + this.Uid + Resources.RCSCodeSection97);
            sb.AppendLine(Resources.RCSCodeSection137 + this.Uid + Resources.RCSCodeSection94 + this.Uid + Resources.RCSCodeSection138);
            sb.AppendLine(Resources.RCSCodeSection139 + this.Uid + Resources.RCSCodeSection117 + this.Uid + Resources.RCSCodeSection140);
            sb.AppendLine(Resources.RCS46xInternalSection + this.Uid + Resources.RCS46xInternalSection1);
            // This line and the one two steps below are identical, matching the fractional
            // variant.
            sb.AppendLine(Resources.RCSCodeSection141 + this.Uid + Resources.RCSCodeSection123 + this.Uid + Resources.RCSCodeSection142 + this.Uid + Resources.RCSCodeSection96 + this.Uid + Resources.RCSCodeSection134);
            sb.AppendLine(Resources.RCSCodeSection143 + this.Uid + Resources.RCSCodeSection123 + this.Uid + Resources.RCSCodeSection144 + this.Uid + Resources.RCSCodeSection96 + this.Uid + Resources.RCSCodeSection97);
            sb.AppendLine(Resources.RCSCodeSection141 + this.Uid + Resources.RCSCodeSection123 + this.Uid + Resources.RCSCodeSection142 + this.Uid + Resources.RCSCodeSection96 + this.Uid + Resources.RCSCodeSection134);
            sb.AppendLine(this.Uid + Resources.RCSCodeSection145 + this.Uid + Resources.RCSCodeSection123 + this.Uid + Resources.RCSCodeSection144 + this.Uid + Resources.RCSCodeSection96 + this.Uid + Resources.RCSCodeSection97);
            sb.AppendLine(Resources.RCSCodeSection146 + this.Uid + Resources.RCSCodeSection123 + this.Uid + Resources.RCSCodeSection147 + this.Uid + Resources.RCSCodeSection96 + this.Uid + Resources.RCSCodeSection148);
            sb.AppendLine(Resources.RCSCodeSection149 + this.Uid + Resources.RCSCodeSection150 + this.Uid + Resources.RCSCodeSection151);
            sb.AppendLine(this.Uid + Resources.RCSCodeSection152 + this.Uid + Resources.RCSCodeSection150 + this.Uid + Resources.RCSCodeSection153);
            sb.AppendLine(Resources.RCSCodeSection87 + this.Uid + Resources.RCSCodeSection94 + this.Uid + Resources.RCSCodeSection154 + _signReg + Resources.UserspaceSemi);
            // In the fractional variant, RCSCodeSection157 follows here; this variant moves
            // straight to the internal Section9 line.
            sb.AppendLine(this.Uid + Resources.RCSCodeSection155 + this.Uid + Resources.RCSCodeSection94 + this.Uid + Resources.RCSCodeSection156 + _signReg + Resources.UserspaceSemi);
            // Shared 46x internal resource.
            sb.AppendLine(Resources.RCS46xInternalSection9);
            sb.AppendLine(Resources.RCS46xConfigurationSection5);
            sb.AppendLine(Resources.RCSCodeSection158 + this.Uid + Resources.RCSCodeSection159 + this.Uid + Resources.RCSCodeSection160);
            sb.AppendLine(Resources.RCSCodeSection161 + this.Uid + Resources.RCSCodeSection162);
            sb.AppendLine(Resources.RCSCodeSection163);
            sb.AppendLine(this.Uid + Resources.RCSCodeSection122);
            sb.AppendLine(Resources.RCSCodeSection87 + this.Uid + Resources.RCSCodeSection164 + _signReg + Resources.UserspaceSemi);
            sb.AppendLine(Resources.RCSCodeSection87 + this.Uid + Resources.RCSCodeSection94 + this.Uid + Resources.RCSCodeSection124 + _signReg + Resources.UserspaceSemi);
            sb.AppendLine(Resources.RCSCodeSection165 + this.Uid + Resources.RCSCodeSection166);
            sb.AppendLine(Resources.RCSCodeSection167 + this.Uid + Resources.RCSCodeSection92);
            sb.AppendLine(Resources.RCSCodeSection168 + this.Uid + Resources.RCSCodeSection169);
            sb.AppendLine(Resources.RCSCodeSection170);
            sb.AppendLine(Resources.RCSCodeSection171 + this.Uid + Resources.RCSCodeSection94 + this.Uid + Resources.RCSCodeSection172 + this.Uid + Resources.RCSCodeSection96 + this.Uid + Resources.RCSCodeSection148);
            sb.AppendLine(Resources.RCSCodeSection173 + this.Uid + Resources.RCSCodeSection174 + this.Uid + Resources.RCSCodeSection175);
            // The same 44 closing lines as the fractional variant.
            AppendLines(
                sb,
                Resources.RCSCodeSection176, Resources.RCSCodeSection177, Resources.RCSCodeSection178, Resources.RCSCodeSection179,
                Resources.RCSCodeSection180, Resources.RCSCodeSection181, Resources.RCSCodeSection182, Resources.RCSCodeSection183,
                Resources.RCSCodeSection184, Resources.RCSCodeSection185, Resources.RCSCodeSection186, Resources.RCSCodeSection187,
                Resources.RCSCodeSection188, Resources.RCSCodeSection189, Resources.RCSCodeSection190, Resources.RCSCodeSection191,
                Resources.RCSCodeSection192, Resources.RCSCodeSection193, Resources.RCSCodeSection194, Resources.RCSCodeSection195,
                Resources.RCSCodeSection196, Resources.RCSCodeSection197, Resources.RCSCodeSection198, Resources.RCSCodeSection199,
                Resources.RCSCodeSection200, Resources.RCSCodeSection201, Resources.RCSCodeSection202, Resources.RCSCodeSection203,
                Resources.RCSCodeSection204, Resources.RCSCodeSection205, Resources.RCSCodeSection206, Resources.RCSCodeSection207,
                Resources.RCSCodeSection208, Resources.RCSCodeSection209, Resources.RCSCodeSection210, Resources.RCSCodeSection211,
                Resources.RCSCodeSection212, Resources.RCSCodeSection213, Resources.RCSCodeSection214, Resources.RCSCodeSection215,
                Resources.RCSCodeSection216, Resources.RCSCodeSection217, Resources.RCSCodeSection218, Resources.RCSCodeSection219);

            // Returns the newly built text.
            return sb.ToString();
        }

        #region ISharcXI(PlusMemory)Section

        /// <summary>
        /// Method to build the C SHARC source.
        /// </summary>
        /// <returns>A list of strings that make up the algorithm.</returns>
        private static ArrayList BuildCSource_32()
        {
            // Returns a one-element list holding a verbatim string, so a double quote added to the
            // C text must be written twice. In _xx, the first long of state is a count k; 1 + k
            // longs are skipped to reach the tap count, which is stored as a float and truncated
            // to long. With k = 0 and 51 taps, the coefficients fill words 2 to 52 and pRight
            // starts at word 53. pState starts 104 longs past state, and pOffset 51 floats after
            // pState. With an inc other than 1, the in and out pointers advance by inc; leveld
            // returns its argument unchanged.
            return new ArrayList
            {
                @"#define FL32(x) ((float)(x))
#define FR32(x) ((float)(x))
//
// Coefficients must be sent to SPORT
// from lowest to highest index
//

//#include <stdlib.h>
//
// The following code implements the standard FIR filter
// using Float32
//
// _test      - _xx
// _core      - _xx_core
//

float _xx_core(
   float input,
   float *coefs,
   float *buffer,
   long *offset,
   short n);
static float leveld(float state);

void _xx(void* state, float in[], long inc, float out[], long samples)
{
   long i;
   //float* pCoefs = (float *)(((long *)state) + 1);
   float* pCoefs = (float *)(((long *)state) + 1 + *(((long *)state)));
   long tap_cnt = (long) *(pCoefs++);
   float* pRight = pCoefs + tap_cnt;
   //float* pRight = (float *)(((long *)state) + tap_cnt + 2);
   float* pState = (float *)(((long *)state) + 2 + *(((long *)state)) + tap_cnt*2);
   long* pOffset = (int *)(pState + tap_cnt);
   float y;

   if (inc != 1)
   {
      // Channel separator in/sample_count/}
      for (i=samples; i>0; --i)
      {
         y = _xx_core(*in, pCoefs, pState, pOffset, tap_cnt);

         // Channel separator{/out
         *out = y;
         out += inc;
         in += inc;
      }

      out -= inc;
      in -= inc;

      y = leveld(*out);
      while (--i >= 0)
      {
         *out = y;
         out += inc;
      } // while
   }
   else
   {
      for (i=samples; i>0; --i)
      {
         *out++ = _xx_core(*in++, pCoefs, pState, pOffset, tap_cnt);
      }

      out -= 1;
      in -= 1;

      y = leveld(*out);
      while (--i >= 0)
      {
         *out++ = y;
      } // while
   }

      //bzero (pState, tap_cnt * sizeof(float));
      pState = pState;

   return;
}

// leveld
static float leveld(float state)
{
   return state;

}

/*
 * static inline float __FIR(
 *    float *coefs,
 *    float *buffer,
 *    long *offset,
 *    short n)
 */
//----------------------
// S21/10 Coefficients 5 kHz Pass, dB, for Efficient FIR, 51 dp

//static float coef_s5k[] = {
//   FL32(0.000306), FL32(0.000306), FL32(0.000451), FL32(0.000613),
//   FL32(0.000789),FL32(0.000974), FL32(0.001162), FL32(0.001345), FL32(0.001515), FL32(0.001663),
//   FL32(0.001774), FL32(0.001834), FL32(0.001830), FL32(0.001747), FL32(0.001566), FL32(0.001270),
//   FL32(0.000840), FL32(0.000255),-0.000512,-0.001383,-0.002436,-0.003684,-0.005132,-0.006779,
//  -0.008609,-0.010602,-0.012725,-0.014940,-0.017196,-0.019433,-0.021582,-0.023567,-0.025312,-0.026744,
//  -0.027791,-0.028394, 0.971606,-0.028394,-0.027791,-0.026744,-0.025312,-0.023567,-0.021582,-0.019433,
//  -0.017196,-0.014940,-0.012725,-0.010602,-0.008609,-0.006779,-0.005132,-0.003684,-0.002436,-0.001383,
//  -0.000512, 0.000255, 0.000840, 0.001270, 0.001566, 0.001747, 0.001830, 0.001834, 0.001774, 0.001663,
//   FL32(0.001515), FL32(0.001345), FL32(0.001162), FL32(0.000974), FL32(0.000789), FL32(0.000613), FL32(0.000451), FL32(0.000306),
//   FL32(0.000306)
//};

",
            };
        }

        /// <summary>
        /// Method to build the fractional C SHARC source.
        /// </summary>
        /// <returns>A list of strings that make up the algorithm.</returns>
        private static ArrayList BuildCSource_32_Fract()
        {
            // Returns a one-element verbatim string list, in which any double quote must be
            // written twice. The C text uses the same state layout and the same two loops as the
            // float version, but with fract32 types. It includes stdlib.h, defines no FL32 or FR32
            // macros and has no leveld step after the loops. Like the float text, it does not
            // depend on Uid, RepCount or the coefficient count.
            return new ArrayList
            {
                @"//
// Coefficients must be sent to SPORT
// from lowest to highest index
//

#include <stdlib.h>

//
// The following code implements the standard FIR filter
// using Frac32
//
// _test      - _xx
// _core      - _xx_core
//

fract32 _xx_core(
   fract32 input,
   fract32 *coefs,
   fract32 *buffer,
   long *offset,
   short n);
void _xx(void* state, fract32 in[], long inc, fract32 out[], long samples)
{
   long i;
   //fract32* pCoeficients = (fract32 *)(((long *)state) + 1);
   fract32* pCoeficients = (fract32 *)(((long *)state) + 1 + *(((long *)state)));
   long tap_cnt = (long) *(pCoeficients++);
   fract32* pRight = pCoeficients + tap_cnt;
   //fract32* pRight = (fract32 *)(((long *)state) + tap_cnt + 2);
   fract32* pState = (fract32 *)(((long *)state) + 2 + *(((long *)state)) + tap_cnt*2);
   long* pOffset = (int *)(pState + tap_cnt);
   fract32 y;

   if (inc != 1)
   {
      // Channel separator in/sample_count/}
      for (i=samples; i>0; --i)
      {
         y = _xx_core(*in, pCoeficients, pState, pOffset, tap_cnt);

         // Channel separator{/out
         *out = y;
         out += inc;
         in += inc;
      }
   }
   else
   {
      for (i=samples; i>0; --i)
      {
         *out++ = _xx_core(*in++, pCoeficients, pState, pOffset, tap_cnt);
      }
   }

   //bzero (pState, tap_cnt * sizeof(fract32));
   pState = pState;

   return;
}

",
            };
        }

        #endregion
    }
}
