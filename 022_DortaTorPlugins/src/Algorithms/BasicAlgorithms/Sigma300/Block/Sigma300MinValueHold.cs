/*
 * Builds the Sigma300 program text for a block-mode algorithm derived from MinValueHoldAlgorithm,
 * and keeps its pin layout in step with a repeat count. The constructor registers a magnitude user
 * setting and passes it to the base Configure. UpdatePins grows or shrinks the target pins to
 * RepCount + 1 rows and adds one source pin when the first row is created. The Code getter then
 * reads those pins and the magnitude setting to write a header, memory setup, and pointer, state,
 * hold and write-back lines for the targets in chunks of up to seven. Code needs at least two
 * target pins, so the pins must exist before it is read.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sigma300.Block
{
    /// <summary>
    /// Sigma300 Min/Max Algorithm
    /// </summary>
    public sealed class Sigma300MinValueHold : MinValueHoldAlgorithm, ISigma300Algorithm
    {
        /// <summary>
        /// Registers the magnitude setting through a property-changed event rather than setting
        /// properties directly, so the base class receives it the same way it receives later
        /// changes.
        /// </summary>
        public Sigma300MinValueHold()
        {
            var e = new PluginPropertyChangedEventArgs();
            // The setting starts at 1 and offers the choices from GenerateUIntCollection(1u, 20u).
            // Code later looks this property up by its name with Single, so exactly one property
            // may carry this name.
            e.NewProperties.Add(new PluginProperty { Name = Resources.MinValueHold_Magnitude, PropertyUsage = EPropertyUsage.UserSetting, Value = 1, Description = Resources.MinValueHold_RepBLockSliderDescription, ItemSource = BaseAlgorithm.GenerateUIntCollection(1u, 20u) });
            base.Configure(this, e);
        }

        public override EProcessingType ProcessingType { get { return EProcessingType.Block; } }

        public override string Name { get { return Resources.MinValueHold_Name_Title; } }

        public override Version VersionNumber { get { return new Version(1, 0, 0, 0); } }

        /// <summary>
        /// Assembles the whole program as text. Header lines are written for every target channel
        /// and then for the source channel. The first two targets get fixed pointer lines. The
        /// remaining targets from index 1 onward are then handled in chunks of seven, and a final
        /// write line closes the program.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                List<string> targetChannels = new List<string>();
                string targetChannelNameIn = "";
                string RepBlockSizeName = "";
                string chan;
                sb.AppendLine(Resources.HEADER_Comment1 + base.Uid);
                // Single throws if no property or more than one property has this name. The value
                // is turned into a string and pasted into every state, spec-count and write-back
                // line below.
                RepBlockSizeName = PluginProperties.Single(t => t.Name == Resources.MinValueHold_Magnitude).Value.ToString();
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {

                    // Each channel name is the instance Uid followed by the pin name.
                    chan = base.Uid + _pinDefinitions[i].Name;
                    if (_pinDefinitions[i].IsTarget)
                    {
                        targetChannels.Add(chan);
                        sb.AppendLine(Resources.HEADER_Comment2 + chan + Resources.HEADER_Comment3);
                    }
                    else
                    {
                        // If several non-target pins existed, only the last one seen would be
                        // kept. UpdatePins creates a single source pin.
                        targetChannelNameIn = chan;
                    }
                }

                // The source channel's header line comes after all the target headers.
                sb.AppendLine(Resources.HEADER_Comment2 + targetChannelNameIn + Resources.HEADER_Comment3);

                // Allocate Memories:
                sb.AppendLine(string.Format(Resources.Ass_Sigma300Dm2, base.Uid));

                sb.AppendLine(Resources.MinMax_NumOfChannels_5_10);
                // The configuration value is 24 minus the truncated base-2 logarithm of BlockSize.
                // For example, BlockSize 64 gives log 6 and writes 18. BlockSize 48 gives about
                // 5.58, which truncates to 5 and writes 19.
                sb.AppendLine(string.Format(Resources.MinMax_Set_Number_of_Channels_DM0_CONFIGURATION, 24 - (Int32)Math.Log(base.BlockSize, 2)));

                // Indexes 0 and 1 are read unconditionally, so fewer than two target pins throws
                // ArgumentOutOfRangeException here.
                sb.AppendLine(Resources.MinMax_Set_DM0_BLOCK_PTR_1 + targetChannels[0] + Resources.MinMax_Set_DM0_BLOCK_PTR_2);
                sb.AppendLine(Resources.MinMax_Set_DM0_BLOCK_PTR_3 + targetChannels[1] + Resources.MinMax_Set_DM0_BLOCK_PTR_2);

                sb.AppendLine(Resources.TargetRegisters);
                sb.AppendLine(Resources.WriteTargetValueToDMreg);
                // Routes the source channel, recorded as targetChannelNameIn, before the per-chunk
                // output.
                sb.AppendLine(Resources.Mxw + targetChannelNameIn + Resources.BiasToOutputBus0);

                // Walks targets from index 1 in steps of seven. With 10 targets, the first chunk
                // covers indexes 1–7 with remaining = 7, and the second covers 8–9 with remaining
                // = 2. Index 0 is only ever addressed through the PTR_1 line above.
                for (int i = 1; i < targetChannels.Count; i = i + 7)
                {
                    // Because the loop runs only while i is below the count, remaining is always
                    // between 1 and 7 here, so every ">= 1" guard in the body passes.
                    int remaining = Math.Min((targetChannels.Count - i), 7);
                    // In the first chunk the pointer for index i (index 1) was already written
                    // before the loop, so only later chunks write it here.
                    if (i != 1 && remaining >= 1)
                    {
                        sb.AppendLine(Resources.MinMax_Set_DM0_BLOCK_PTR_3 + targetChannels[i] + Resources.MinMax_Set_DM0_BLOCK_PTR_2);
                    }
                    if (remaining >= 2)
                    {
                        // Each further channel in the chunk uses the next pointer resource in
                        // sequence, PTR_4 through PTR_9, for offsets 1 through 6.
                        sb.AppendLine(Resources.MinMax_Set_DM0_BLOCK_PTR_4 + targetChannels[i + 1] + Resources.MinMax_Set_DM0_BLOCK_PTR_2);
                    }
                    if (remaining >= 3)
                    {
                        sb.AppendLine(Resources.MinMax_Set_DM0_BLOCK_PTR_5 + targetChannels[i + 2] + Resources.MinMax_Set_DM0_BLOCK_PTR_2);
                    }
                    if (remaining >= 4)
                    {
                        sb.AppendLine(Resources.MinMax_Set_DM0_BLOCK_PTR_6 + targetChannels[i + 3] + Resources.MinMax_Set_DM0_BLOCK_PTR_2);
                    }
                    if (remaining >= 5)
                    {
                        sb.AppendLine(Resources.MinMax_Set_DM0_BLOCK_PTR_7 + targetChannels[i + 4] + Resources.MinMax_Set_DM0_BLOCK_PTR_2);
                    }
                    if (remaining >= 6)
                    {
                        sb.AppendLine(Resources.MinMax_Set_DM0_BLOCK_PTR_8 + targetChannels[i + 5] + Resources.MinMax_Set_DM0_BLOCK_PTR_2);
                    }
                    if (remaining >= 7)
                    {
                        sb.AppendLine(Resources.MinMax_Set_DM0_BLOCK_PTR_9 + targetChannels[i + 6] + Resources.MinMax_Set_DM0_BLOCK_PTR_2);
                    }

                    sb.AppendLine(Resources.BlockMode);

                    // The Pan0 state line is written for every chunk, and Pan1–Pan7 are added one
                    // per channel. A chunk therefore emits remaining + 1 state lines; for example,
                    // remaining 2 gives Pan0, Pan1 and Pan2.
                    sb.AppendLine(Resources.MinMax_Pan0_State_1 + RepBlockSizeName + Resources.MinMax_Pan0_State_2);
                    if (remaining >= 1)
                    {
                        sb.AppendLine(Resources.MinMax_Pan1_State_1 + RepBlockSizeName + Resources.MinMax_Pan1_State_2);
                    }
                    if (remaining >= 2)
                    {
                        sb.AppendLine(Resources.MinMax_Pan2_State_1 + RepBlockSizeName + Resources.MinMax_Pan2_State_2);
                    }
                    if (remaining >= 3)
                    {
                        sb.AppendLine(Resources.MinMax_Pan3_State_1 + RepBlockSizeName + Resources.MinMax_Pan3_State_2);
                    }
                    if (remaining >= 4)
                    {
                        sb.AppendLine(Resources.MinMax_Pan4_State_1 + RepBlockSizeName + Resources.MinMax_Pan4_State_2);
                    }
                    if (remaining >= 5)
                    {
                        sb.AppendLine(Resources.MinMax_Pan5_State_1 + RepBlockSizeName + Resources.MinMax_Pan5_State_2);
                    }
                    if (remaining >= 6)
                    {
                        sb.AppendLine(Resources.MinMax_Pan6_State_1 + RepBlockSizeName + Resources.MinMax_Pan6_State_2);
                    }
                    if (remaining >= 7)
                    {
                        sb.AppendLine(Resources.MinMax_Pan7_State_1 + RepBlockSizeName + Resources.MinMax_Pan7_State_2);
                    }
                    sb.AppendLine(Resources.ConinuousMode);

                    // Hold lines come in pairs numbered from Pan0, giving one pair per channel.
                    // With remaining 2, only the Pan0 and Pan1 pairs are written.
                    if (remaining >= 1)
                    {
                        sb.AppendLine(Resources.MinMax_Pan0_Hold_1);
                        sb.AppendLine(Resources.MinMax_Pan0_Hold_2);
                    }
                    if (remaining >= 2)
                    {
                        sb.AppendLine(Resources.MinMax_Pan1_Hold_1);
                        sb.AppendLine(Resources.MinMax_Pan1_Hold_2);
                    }
                    if (remaining >= 3)
                    {
                        sb.AppendLine(Resources.MinMax_Pan2_Hold_1);
                        sb.AppendLine(Resources.MinMax_Pan2_Hold_2);
                    }
                    if (remaining >= 4)
                    {
                        sb.AppendLine(Resources.MinMax_Pan3_Hold_1);
                        sb.AppendLine(Resources.MinMax_Pan3_Hold_2);
                    }
                    if (remaining >= 5)
                    {
                        sb.AppendLine(Resources.MinMax_Pan4_Hold_1);
                        sb.AppendLine(Resources.MinMax_Pan4_Hold_2);
                    }
                    if (remaining >= 6)
                    {
                        sb.AppendLine(Resources.MinMax_Pan5_Hold_1);
                        sb.AppendLine(Resources.MinMax_Pan5_Hold_2);
                    }
                    if (remaining >= 7)
                    {
                        sb.AppendLine(Resources.MinMax_Pan6_Hold_1);
                        sb.AppendLine(Resources.MinMax_Pan6_Hold_2);
                    }

                    sb.AppendLine(Resources.MinMax_SpecCount);
                    // The spec-count line embeds the magnitude setting, as the state lines do.
                    sb.AppendLine(Resources.MinMax_SpecCount2_1 + RepBlockSizeName + Resources.MinMax_SpecCount2_2);
                    sb.AppendLine(Resources.RunSpecCount);

                    // The write-back for index i is done in every chunk, including the first,
                    // where the pointer setup at the top of the loop is skipped.
                    if (remaining >= 1)
                    {
                        sb.AppendLine(Resources.MinMax_Set_DM0_BLOCK_PTR_3 + targetChannels[i] + Resources.MinMax_Set_DM0_BLOCK_PTR_2);
                        // Each write-back line combines the magnitude setting and BlockSize with
                        // the separator between them. The following WriteCoefficentsToStart line
                        // is repeated after every channel's write.
                        sb.AppendLine(Resources.MinMax_WriteValue_1 + RepBlockSizeName + Resources.BlockSizeSeparator + base.BlockSize.ToString() + Resources.MinMax_WriteValue_2);
                        sb.AppendLine(Resources.WriteCoefficentsToStart);
                    }
                    if (remaining >= 2)
                    {
                        sb.AppendLine(Resources.MinMax_Set_DM0_BLOCK_PTR_3 + targetChannels[i + 1] + Resources.MinMax_Set_DM0_BLOCK_PTR_2);
                        sb.AppendLine(Resources.MinMax_WriteValue_1 + RepBlockSizeName + Resources.BlockSizeSeparator + base.BlockSize.ToString() + Resources.MinMax_WriteValue_2);
                        sb.AppendLine(Resources.WriteCoefficentsToStart);
                    }
                    if (remaining >= 3)
                    {
                        sb.AppendLine(Resources.MinMax_Set_DM0_BLOCK_PTR_3 + targetChannels[i + 2] + Resources.MinMax_Set_DM0_BLOCK_PTR_2);
                        sb.AppendLine(Resources.MinMax_WriteValue_1 + RepBlockSizeName + Resources.BlockSizeSeparator + base.BlockSize.ToString() + Resources.MinMax_WriteValue_2);
                        sb.AppendLine(Resources.WriteCoefficentsToStart);
                    }
                    if (remaining >= 4)
                    {
                        sb.AppendLine(Resources.MinMax_Set_DM0_BLOCK_PTR_3 + targetChannels[i + 3] + Resources.MinMax_Set_DM0_BLOCK_PTR_2);
                        sb.AppendLine(Resources.MinMax_WriteValue_1 + RepBlockSizeName + Resources.BlockSizeSeparator + base.BlockSize.ToString() + Resources.MinMax_WriteValue_2);
                        sb.AppendLine(Resources.WriteCoefficentsToStart);
                    }
                    if (remaining >= 5)
                    {
                        sb.AppendLine(Resources.MinMax_Set_DM0_BLOCK_PTR_3 + targetChannels[i + 4] + Resources.MinMax_Set_DM0_BLOCK_PTR_2);
                        sb.AppendLine(Resources.MinMax_WriteValue_1 + RepBlockSizeName + Resources.BlockSizeSeparator + base.BlockSize.ToString() + Resources.MinMax_WriteValue_2);
                        sb.AppendLine(Resources.WriteCoefficentsToStart);
                    }
                    if (remaining >= 6)
                    {
                        sb.AppendLine(Resources.MinMax_Set_DM0_BLOCK_PTR_3 + targetChannels[i + 5] + Resources.MinMax_Set_DM0_BLOCK_PTR_2);
                        sb.AppendLine(Resources.MinMax_WriteValue_1 + RepBlockSizeName + Resources.BlockSizeSeparator + base.BlockSize.ToString() + Resources.MinMax_WriteValue_2);
                        sb.AppendLine(Resources.WriteCoefficentsToStart);
                    }
                    if (remaining >= 7)
                    {
                        sb.AppendLine(Resources.MinMax_Set_DM0_BLOCK_PTR_3 + targetChannels[i + 6] + Resources.MinMax_Set_DM0_BLOCK_PTR_2);
                        sb.AppendLine(Resources.MinMax_WriteValue_1 + RepBlockSizeName + Resources.BlockSizeSeparator + base.BlockSize.ToString() + Resources.MinMax_WriteValue_2);
                        sb.AppendLine(Resources.WriteCoefficentsToStart);
                    }
                }

                // After all chunks, one more write uses the _3 ending instead of _2, and ENDCOM
                // ends the text.
                sb.AppendLine(Resources.MinMax_WriteValue_1 + RepBlockSizeName + Resources.BlockSizeSeparator + base.BlockSize.ToString() + Resources.MinMax_WriteValue_3);
                sb.AppendLine(Resources.WriteCoefficentsToStart);
                sb.AppendLine(Resources.ENDCOM);
                return sb.ToString();
            }
        }

        /// <summary>
        /// Always reports true; nothing in this class switches it.
        /// </summary>
        public bool DebugVisible
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// Reconciles target pins with RepCount + 1 rows. It repositions the existing targets,
        /// creates any missing rows, and marks surplus targets for deletion. All of this is
        /// collected in one PinChangedEventArgs, which is applied through Configure and then
        /// returned.
        /// </summary>
        protected override PinChangedEventArgs UpdatePins()
        {
            PinChangedEventArgs e = new PinChangedEventArgs();

            //count target and source pins
            int currentTargets = 0;
            // Source pins are counted but not used afterwards; only the target count drives the
            // changes.
            int currentSources = 0;
            foreach (PinDefinition d in _pinDefinitions)
            {
                if (d.IsTarget) { currentTargets++; }
                else { currentSources++; }
            }

            // Pins are spread evenly down the left edge. For example, RepCount 3 gives 4 rows and
            // yRange 0.2, which places the rows at 0.2, 0.4, 0.6 and 0.8.
            int NumOfRows = RepCount + 1;
            double yRange = 1.0 / (NumOfRows + 1);

            //update pins
            int idxSource = -1;
            int idxTarget = -1;
            // Only as many existing targets as rows are repositioned. idxTarget is a forward
            // cursor, so each pass picks up the next target pin in list order and skips source
            // pins.
            for (int i = 0; i < Math.Min(NumOfRows, currentTargets); i++)
            {
                for (int j = idxTarget + 1; j < _pinDefinitions.Count; j++)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        idxTarget = j;
                        break;
                    }
                }
                // The x coordinate 0 keeps targets on the left edge. Row i sits at (i + 1) *
                // yRange, the same formula used for newly added rows.
                _pinDefinitions[idxTarget].RelativePosition = new Position(0, (i + 1) * yRange);
                e.UpdatedPins.Add(_pinDefinitions[idxTarget]);
            }

            //add pins
            for (int i = currentTargets; i < NumOfRows; i++)
            {

                // Row 0 is created only when no target pins existed yet. That pass also adds the
                // single source pin at the middle of the right edge (1, 0.5). Because it happens
                // only on that pass, later calls never add a second source pin.
                if (i == 0)
                {
                    e.NewPins.Add(new PinDefinition()
                    {
                        Name = Properties.Resources.BlockTarg_Input,
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (i + 1) * yRange),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });

                    e.NewPins.Add(new PinDefinition()
                    {
                        Name = Resources.MinMax_Pan0_WriteValue_3,
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1, 0.5),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });

                    continue;
                }
                // Rows after the first are named with the output prefix and a zero-based number,
                // so rows 1–3 become Output0–Output2. The number is formatted with the current
                // culture.
                e.NewPins.Add(new PinDefinition()
                {
                    Name = Properties.Resources.BlockTarg_Output + (i - 1).ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Control,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new Position(0, (i + 1) * yRange),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });
            }

            // delete pins
            idxSource = _pinDefinitions.Count;
            // Removes surplus targets from the end of the list. With 5 targets and 3 rows, two
            // passes mark the last two target pins. Source pins are never deleted here.
            for (int todelete = currentTargets; todelete > NumOfRows; todelete--)
            {
                for (int i = idxSource - 1; i >= 0; i--)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        // The cursor moves down to the pin just marked, so the next pass searches
                        // only below it and never marks the same pin twice.
                        idxSource = i;
                        break;
                    }
                }
                e.DeletedPins.Add(_pinDefinitions[idxSource]);
            }

            // The same event that is returned is applied here, so callers receive changes that
            // have already been passed to Configure.
            Configure(this, e);

            return e;
        }
    }
}
