/*
 * Builds the text and memory figures that the two implemented algorithm interfaces request for a
 * block-processing signal router with an external index. Most size properties are computed from
 * the base class's current input and output pin counts and its TableCount. Both Code properties go
 * through GenerateCode, which walks the base pin definitions and then appends fixed and computed
 * lines into one string. Nothing is cached, so each read recomputes from whatever pin
 * configuration and counts the base object holds at that moment, and no call order is required.
 */
namespace DortaTor.Plugins.Algorithms.MixersAndSplitters.Sharc.Block
{
    using DortaTor.TypeDefinitions.Plugins;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Text;

    /// <summary>
    /// Adds interface-specific code, C source and memory sizes to the inherited router. The class
    /// is sealed, so these figures cannot be overridden further down.
    /// </summary>
    public sealed class SharcXIAudioSignalRouterExtIndex : AudioSignalRouterExtIndex, ISharcXIAlgorithm, ISharc46xAlgorithm
    {

        /// <summary>
        /// This is an explicit interface implementation, so it is reachable only through an
        /// ISharcXIAlgorithm reference. It passes false and an empty suffix to GenerateCode.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                return GenerateCode(false, string.Empty);
            }
        }
        /// <summary>
        /// Each read rebuilds the string from a fixed list; the result does not depend on pins or
        /// counts.
        /// </summary>
        public string CSource
        {
            get
            {
                return this.GenerateCSource();
            }
        }
        /// <summary>
        /// One block of per-table words is sized as inputs + outputs + inputs*outputs, repeated
        /// TableCount times, plus 2 extra words. For example, 3 inputs, 4 outputs and TableCount 2
        /// give 3+4+12 = 19 per table, so 2 + 2*19 = 40.
        /// </summary>
        public long SizeParamMem
        {
            get
            {
                return 2 + (this.TableCount * (this.GetCurrentInputPins + this.GetCurrentOutputPins + (this.GetCurrentInputPins * this.GetCurrentOutputPins)));
            }
        }
        /// <summary>
        /// This uses the same per-table term as SizeParamMem but counts it only once, with no table
        /// multiplier and no +2. With 3 inputs and 4 outputs it is 19.
        /// </summary>
        public long SizeState32Mem
        {
            get
            {
                return this.GetCurrentInputPins + this.GetCurrentOutputPins + (this.GetCurrentInputPins * this.GetCurrentOutputPins);
            }
        }
        /// <summary>
        /// This and the other constant-zero sizes below report that no memory of that kind is
        /// requested, whatever the pin counts.
        /// </summary>
        public long SizeState48Mem
        {
            get
            {
                return 0;
            }
        }
        public long SizeCirc32Mem
        {
            get
            {
                return 0;
            }
        }
        public long SizeCirc48Mem
        {
            get
            {
                return 0;
            }
        }
        public long SizeSIMDCirc32Mem
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// The scratch size is one word per current input pin, so it is 0 when no inputs are
        /// configured.
        /// </summary>
        public long SizeScratchMem
        {
            get
            {
                return this.GetCurrentInputPins;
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
        /// The program-memory scratch size is one word per current output pin, which mirrors
        /// SizeScratchMem for the other direction.
        /// </summary>
        public long SizeScratchMemPM
        {
            get
            {
                return this.GetCurrentOutputPins;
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
        /// Reports the implementation as internal C, which goes with the CSource property rather
        /// than an external file.
        /// </summary>
        public EAlgorithmSource SourceType
        {
            get
            {
                return EAlgorithmSource.InternalC;
            }
        }
        /// <summary>
        /// A new empty collection is returned on every read, so a caller that adds to it changes
        /// nothing seen by later reads.
        /// </summary>
        public ICollection<string> Properties
        {
            get
            {
                ICollection<string> list = new Collection<string>();
                return list;
            }
        }

        /// <summary>
        /// This is the ISharc46xAlgorithm counterpart of the Code property above. It differs only
        /// in passing true as the first argument.
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                return GenerateCode(true, string.Empty);
            }
        }

        /// <summary>
        /// Marks the router as block-based rather than per-sample, overriding the base class.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Block;
            }
        }

        /// <summary>
        /// A fixed display name that does not vary with the configuration.
        /// </summary>
        public override string Name
        {
            get
            {
                return "Audio Signal Router Ext Index";
            }
        }

        /// <summary>
        /// A new Version object is created on each read, always 1.0.0.0.
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Appends lines in a fixed sequence: instance header, per-pin entries, then size and cycle
        /// lines built from MCount, NCount, TableCount, BlockSize and Uid. Both callers in this
        /// class pass string.Empty as suffix. AppendLine adds the environment newline after every
        /// line, including lines that already end in "\r\n".
        /// </summary>
        private string GenerateCode(bool isSharc46x, string suffix)
        {
            StringBuilder stringBuilder = new StringBuilder();
            // Separate counters number the descriptions of inputs and outputs from 0. The pin
            // names instead use the position in the full pin list.
            int inputIndex = 0;
            int outputIndex = 0;
            stringBuilder.AppendLine("<needInstance>1</needInstance>");
            // This counts only the input pins.
            stringBuilder.AppendLine("<numInputs>" + this.GetCurrentInputPins.ToString(CultureInfo.CurrentCulture) + "</numInputs>" + suffix + "\r\n");
            // The first pass covers only pins marked IsTarget, in list order. These are emitted
            // before any source pins, whatever their original ordering.
            for (int i = 0; i < base._pinDefinitions.Count; i++)
            {
                if (base._pinDefinitions[i].IsTarget)
                {
                    stringBuilder.AppendLine("<analogType>0</analogType>");
                    stringBuilder.AppendLine("<pinName" + i.ToString(CultureInfo.CurrentCulture) + ">sinP");
                    stringBuilder.AppendLine("<pinDirection>0</pinDirection>" + suffix + "\r\n");
                    stringBuilder.AppendLine("");
                    // The post-increment uses the current value and then advances it. For pins
                    // [source, target, target] the output is pinName1 with pinDescription0, then
                    // pinName2 with pinDescription1.
                    stringBuilder.AppendLine("<pinDescription" + inputIndex++.ToString(CultureInfo.CurrentCulture) + ">Input Pin</pinDescription>");
                }
            }

            // The second pass repeats the walk for pins marked IsSource. A pin flagged as both
            // target and source appears in both passes.
            for (int j = 0; j < base._pinDefinitions.Count; j++)
            {
                if (base._pinDefinitions[j].IsSource)
                {
                    stringBuilder.AppendLine("<pinName" + j.ToString(CultureInfo.CurrentCulture) + ">sinP");
                    // Output descriptions restart at 0 on their own counter, independent of how
                    // many input pins came before.
                    stringBuilder.AppendLine("<pinDescription" + outputIndex++.ToString(CultureInfo.CurrentCulture) + ">Output Pin</pinDescription>");
                }
            }

            stringBuilder.AppendLine("</needInstance>");
            stringBuilder.AppendLine("<pluginTypeID>disabled</pluginTypeID>");
            stringBuilder.AppendLine("<instanceID>audioSig</instanceID>");
            stringBuilder.AppendLine("<needDynamicMemalloc>1</needDynamicMemalloc>");
            stringBuilder.AppendLine("<needDynamicMemalloc_2ndMemory>1</needDynamicMemalloc_2ndMemory>");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("");
            // These cycle figures use plain ToString(), whereas the pin indices above pass
            // CultureInfo.CurrentCulture explicitly. For an int the current culture also applies
            // by default.
            stringBuilder.AppendLine("<processingTimeInCycles>" + MCount.ToString() + "\r\n");
            stringBuilder.AppendLine("<cyclesMultiplierID>0</cyclesMultiplierID>");
            // The per-sample figure is the product MCount*NCount, for example 3*4 = 12.
            stringBuilder.AppendLine("<processingTimeInCyclesPerSample>" + (MCount * NCount).ToString() + "\r\n");
            stringBuilder.AppendLine("<multichannelSupport>0</multichannelSupport>");
            stringBuilder.AppendLine("<memUsageCoeff>0</memUsageCoeff>");
            // This parameter size multiplies only the sum MCount+NCount by TableCount, with no
            // product term. For example, MCount 3, NCount 4 and TableCount 2 give 2 + 7*2 = 16,
            // unlike SizeParamMem.
            stringBuilder.AppendLine("<dataMemParam>" + (2 + (this.MCount + this.NCount) * this.TableCount).ToString() + "\r\n");
            stringBuilder.AppendLine("<dataMemState32>0</dataMemState32>");
            stringBuilder.AppendLine("<processingTimeInCycles>" + NCount.ToString() + "\r\n");
            stringBuilder.AppendLine("<dataMemCirc32>0</dataMemCirc32>");
            stringBuilder.AppendLine("<cyclesMultiplierID>0</cyclesMultiplierID>");
            stringBuilder.AppendLine("<dataMemCirc48>0</dataMemCirc48>");
            stringBuilder.AppendLine("<dataMemTable>0</dataMemTable>");
            stringBuilder.AppendLine("<scratchMem>0</scratchMem>");
            stringBuilder.AppendLine("<scratchMemPM>0</scratchMemPM>");
            stringBuilder.AppendLine("<dataMemParamType" + MCount.ToString(CultureInfo.CurrentCulture) + ">" + this.Uid + "_SizeTable</dataMemParamType>");
            stringBuilder.AppendLine("<dataPacking>0</dataPacking>");
            stringBuilder.AppendLine("<dataMemState32Type0>0</dataMemState32Type0>");
            // Here TableCount is multiplied by NCount alone plus 2. For example, TableCount 2 and
            // NCount 4 give 10.
            stringBuilder.AppendLine("<processingTimeInCycles>" + (2 + this.TableCount * this.NCount).ToString() + "\r\n");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("<dataType>2</dataType>");
            stringBuilder.AppendLine("<sizeMultiplyerID" + suffix + "\r\n");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("<dataType>2</dataType>");
            stringBuilder.AppendLine("<processingTimeInCycles>" + NCount.ToString() + "\r\n");
            stringBuilder.AppendLine("<instanceID>audioSig</instanceID>");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("<dataSubType>0</dataSubType>");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("");
            // Writes the bare sum MCount+NCount on its own line with no opening tag.
            stringBuilder.AppendLine("" + (MCount + NCount).ToString() + "\r\n");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("<dataSubType>0</dataSubType>");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("");
            // Integer division by 2u truncates, so a BlockSize of 64 or 65 both yield 32 in the
            // tag name.
            stringBuilder.AppendLine("<dataMemParamType" + (this.BlockSize / 2u).ToString(CultureInfo.CurrentCulture) + ">" + this.Uid + "_table</dataMemParamType>");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine(this.Uid + "");
            // With an MCount of 0, this writes -1, formatted by the current culture's negative
            // sign.
            stringBuilder.AppendLine("<dataMemParam>" + (MCount - 1).ToString() + "\r\n");
            stringBuilder.AppendLine("<minValue>0</minValue>");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("");
            // Like the line above, NCount 0 produces -1 here. The Uid is concatenated directly
            // after the number, with no separator.
            stringBuilder.AppendLine("<dataMemParamType" + (NCount - 1).ToString(CultureInfo.CurrentCulture) + "" + this.Uid + "_index");
            stringBuilder.AppendLine("</parameterElement>");
            stringBuilder.AppendLine("</parameterElements>");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("<dataType>2</dataType>");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("<processingTimeInCycles>" + NCount.ToString() + "\r\n");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("<processingTimeInCyclesPerSample>" + MCount.ToString() + "\r\n");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("<dataSubType>0</dataSubType>");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("" + (MCount + NCount).ToString() + "\r\n");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("<dataType>2</dataType>");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("<dataSubType>0</dataSubType>");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("");
            // Repeats the BlockSize/2 tag built earlier, but appends the Uid with nothing after
            // it.
            stringBuilder.AppendLine("<dataMemParamType" + (this.BlockSize / 2u).ToString(CultureInfo.CurrentCulture) + "" + this.Uid + "");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine(this.Uid + "");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("<dataMemParam>" + (MCount - 1).ToString() + "");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine(this.Uid + "");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine(this.Uid + "");
            // The final two lines repeat the SizeParamMem and SizeState32Mem formulas inline, so
            // the text matches those properties only while both sets of expressions stay
            // identical.
            stringBuilder.AppendLine("" + (2 + this.TableCount * (this.GetCurrentInputPins + this.GetCurrentOutputPins + this.GetCurrentInputPins * this.GetCurrentOutputPins)).ToString() + "</numInputs>" + suffix + "\r\n");
            stringBuilder.AppendLine("" + (this.GetCurrentInputPins + this.GetCurrentOutputPins + this.GetCurrentInputPins * this.GetCurrentOutputPins).ToString() + "</numInputs>" + suffix + "\r\n");
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Hands a fixed ArrayList of string fragments to BaseAlgorithm.ArrayListToString. Nothing
        /// from the instance, such as Uid or the pin counts, enters the list, so every instance
        /// returns the same text.
        /// </summary>
        private string GenerateCSource()
        {
            return BaseAlgorithm.ArrayListToString(new ArrayList
            {
                "AudioSignalRouterExtIndex.c",
                "#include <SigProc_Sharc.h>",
                "#include \"AudioSignalRouterExtIndex.h\"",
                "sharc_addressbuffer_",
                "UID:SharcXI:SharcXIAudioSignalRouterExtIndex:AudioSignalRouterExtIndex.c",
                "(*algAddressBufferUseManual2_",
                "0xE00",
                "0x500",
                "SwP1",
                "<",
                "####:",
                "audioSignalRouterExtIndex_",
                "Inputs",
                ";",
                "noOfOutputs",
                "noOfInputs",
                "sharc_addressbuffer_sizeParam_",
                "]",
                "[",
                "* (1+2*",
                ")",
                "sizeof",
                "int",
                "SwP17",
                "if ampUpperLimitIndex_",
                ">= rom_",
                " || ampUpperLimitIndex_",
                "int",
                " < 0    ) { ampUpperLimitIndex_",
                "if ampUpperLimitIndex_",
                "",
                "",
                "int",
                "", "", "", "", "", "", "", "", "", "",
                "", "", "", "", "", "", "", "", "", "",
                "", "", "", "", "", "", "", "", "", "",
                "", "", "", "", "", "", "", "", "", "",
                "", "", "", "", "", "", "", "", "", "",
                "if ampUpperLimitIndex_"
            });
        }

        /// <summary>
        /// An empty constructor; all state comes from the base class.
        /// </summary>
        public SharcXIAudioSignalRouterExtIndex()
        {
        }
    }
}
