/*
 * Generates the Sigma300 module code for a routing matrix with gains as a list of text lines, then
 * joins them into one string. The routing matrix sends each source pin to each target pin. The
 * Code property picks one of two generators by the selected slew type. The slew generator packs
 * gain and slew parameters into packets of up to 16, takes sources in blocks of 14 and targets in
 * groups of 4. The no-slew generator reads targets in groups of 4 and writes fixed fast-slew
 * settings for each source. Both sort the pins from _pinDefinitions into target and source lists,
 * prefix each pin name with the instance Uid, and end with #endmodule.
 */
using System.Collections;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.MixersAndSplitters.Sigma300.Sample
{
    public sealed class Sigma300SimpleRouter : SimpleRouterAlgorithm, ISigma300Algorithm
    {
        // The slew type without ramping, as SimpleRouterAlgorithm offers it (its other type is "SlewType24dB").
        private const string SlewOnly = "SlewTypeNone";

        /// <summary>
        /// Sets up the instance and registers two plugin-specific user-setting properties through
        /// Configure, with this as the sender.
        /// </summary>
        public Sigma300SimpleRouter() : base()
        {
            // Marks slew-type selection as supported, so SelectedSlewType can hold a value other
            // than SlewOnly and Code can reach GetSlewCode.
            IsSlewTypeSupported = true;
            var args = new PluginPropertyChangedEventArgs();
            // Default -144, owned by this instance's Uid. Uid is read here, after the base
            // constructor has run.
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "ComboBox Property",
                Value = -144,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            // Second user setting with default 42, built the same way as the first.
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "EditBox Property",
                Value = 42,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            // Hands both new properties to Configure in a single event-args object, so they are
            // registered together.
            Configure(this, args);
        }

        /// <summary>
        /// Always reports Sigma300 processing, tying this router to the Sigma300 code path exposed
        /// through ISigma300Algorithm.Code.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Sigma300;
            }
        }

        public override string Name => "Routing With Gains";

        /// <summary>
        /// Creates a new Version object on each read, always 1.0.0.0.
        /// </summary>
        public override System.Version VersionNumber => new System.Version(1, 0, 0, 0);

        /// <summary>
        /// Regenerates the whole module text on every read, from the current pins and slew
        /// selection; nothing is cached.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                // Any slew type that is not exactly SlewOnly, including a null selection, takes
                // the slew path.
                if (SelectedSlewType != SlewOnly)
                {
                    return GetSlewCode();
                }

                return GetNoSlewCode();
            }
        }

        /// <summary>
        /// Builds the slew variant in stages. It lists the pins and declares constants, then emits
        /// the gain and slew packets in chunks of 16. Next it emits extraction code for sources in
        /// blocks of 14 and targets in groups of 4. It ends with the writes into the matrix for
        /// each source.
        /// </summary>
        private string GetSlewCode()
        {
            string parallelSliderInstanceId = "Main_ParallelSliders";
            string sigmaStudioPrefixId = "Main_SigmaStudio";
            string matrixRoutingInstanceId = "Main_MatrixRouting";

            var code = new ArrayList();
            // Opens the module include; the pin identifiers that follow form its parameter list,
            // which is closed by the ");" line.
            code.Add($"#include ModuleInst_{Uid}");

            List<string> targetPins = new List<string>();
            List<string> sourcePins = new List<string>();
            // Every pin that is not a target is treated as a source here. GetNoSlewCode instead
            // skips pins that are neither.
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    // Pin identifiers are the Uid followed directly by the pin name, with no
                    // separator. Pin order in _pinDefinitions sets the order of both lists.
                    string pinId = Uid + _pinDefinitions[i].Name;
                    code.Add($"\t{pinId},");
                    targetPins.Add(pinId);
                }
                else
                {
                    string pinId = Uid + _pinDefinitions[i].Name;
                    code.Add($"\t{pinId},");
                    sourcePins.Add(pinId);
                }
            }

            code.Add(string.Format("\tMatrixCrossfadeModule_{0}", Uid));
            code.Add(");");
            // Declares counts from the inherited MCount and NCount values. The slider count is
            // their product.
            code.Add($"const {sigmaStudioPrefixId}_Count : int = {MCount};");
            code.Add($"const {parallelSliderInstanceId}_Count : int = {MCount * NCount};");
            code.Add("");
            code.Add("#include <std/control.h>");
            code.Add($"const raldarenDummyAddress{matrixRoutingInstanceId}_Target : ioAddress = AdrCoreMatrixCrossfade_SigmaStudio{sigmaStudioPrefixId}_RALDAREN_PvfCore_MatrixCrossfade_TargetIndex;");

            string raldarenDummyAddressVarName = $"raldarenDummyAddress{matrixRoutingInstanceId}_Target";
            string targetPinWriteAddress = "MatrixCrossfade_Target_wrAddr";

            code.Add("");
            // One address constant per source pin, suffixed with the source index 0..S-1.
            for (int i = 0; i < sourcePins.Count; i++)
            {
                code.Add($"\tconst {raldarenDummyAddressVarName}{i},");
            }

            // One write-address constant per source and target pair. For 2 sources and 3 targets
            // this gives 0_0 through 1_2, six lines in total.
            for (int i = 0; i < sourcePins.Count; i++)
            {
                for (int j = 0; j < targetPins.Count; j++)
                {
                    code.Add($"\tconst {targetPinWriteAddress}{i}_{j},");
                }
            }

            code.Add("");
            code.Add($"{matrixRoutingInstanceId}_extract_packets_write : moduleParameter(~ibypass) = {sigmaStudioPrefixId},");
            code.Add($"{matrixRoutingInstanceId}_Target      = {raldarenDummyAddressVarName};");
            code.Add($"const Target_wrAddr = {matrixRoutingInstanceId};");

            //Transmit gains

            int totalNumParams = (sourcePins.Count * targetPins.Count + sourcePins.Count); //Gains for each output + slew rate per input
            // Sends the parameters in packets of at most 16. For example, 20 parameters give a
            // packet of 16 followed by one of 4.
            for (int k = 0; k < totalNumParams; k += 16)
            {
                int numParamInPacket = System.Math.Min(16, totalNumParams - k);
                code.Add($"{matrixRoutingInstanceId}_extractgainSlew" + "_packetBuffer (length=2) = {};");

                // Even positions are named gainSlewN and odd positions gainParamSlewN, with N the
                // position divided by 2. Positions 0 and 1 become gainSlew0 and gainParamSlew0.
                for (int numParamsWritten = 0; numParamsWritten < numParamInPacket; numParamsWritten++)
                {
                    string newBufferPiece = "gainSlew" + (numParamsWritten / 2);
                    if (numParamsWritten % 2 == 1)
                    {
                        newBufferPiece = "gainParamSlew" + (numParamsWritten / 2);
                    }

                    // Every entry except the last uses the size expression derived from SR_Size as
                    // its count field.
                    if (numParamsWritten < (numParamInPacket - 1))
                    {
                        code.Add($"{matrixRoutingInstanceId}_extractgainSlew" + $"_packetBuffer = {{ {{ {newBufferPiece} << 16}}, {{ (((MatrixCrossfadeModule_BroadcastSigmaStudioType_SR_Size / 2) -1) << 16)}}  }};");
                    }
                    else
                    {
                        // A short final packet writes its real count minus one. A packet of 8
                        // writes (8 -1).
                        if (numParamInPacket < 16)
                        {
                            code.Add($"{matrixRoutingInstanceId}_extractgainSlew" + $"_packetBuffer = {{ {{ {newBufferPiece} << 16}}, {{ ({numParamInPacket} -1) <<16 }} }};");
                            // Packets of one or two parameters also reset the packet buffer to
                            // null afterwards.
                            if (numParamInPacket <= 2)
                            {
                                code.Add($"{matrixRoutingInstanceId}_extractgainSlew_packetBuffer = {{ {{ null }} }};");
                            }
                        }
                        else
                        {
                            // A full packet of 16 omits the count field and adds a numWritten line
                            // with 16-15 = 1.
                            code.Add($"{matrixRoutingInstanceId}_extractgainSlew" + $"_packetBuffer = {{ {{ {newBufferPiece} << 16}} }};");
                            code.Add($"numWritten = std.SigmaStudioDataTypesTargetless({numParamInPacket - 15},");
                        }
                    }
                }

                // Steps through the packet two at a time. jj is always even, so the choice depends
                // only on whether exactly one parameter remains. With 5 parameters, jj=4 gives
                // gainSlew2, while jj=0 and jj=2 give gainParamSlew0 and gainParamSlew1.
                for (int jj = 0; jj < numParamInPacket; jj += 2)
                {
                    if (jj % 2 == 0 && numParamInPacket - jj == 1)
                    {
                        string paramWriteOut = "gainSlew" + (jj / 2);
                        code.Add($"{matrixRoutingInstanceId}_extractgainSlew_packetBuffer (index = 1) {{ {paramWriteOut}; }};");
                    }
                    else
                    {
                        string paramWriteOut2 = "gainParamSlew" + (jj / 2);
                        code.Add($"{matrixRoutingInstanceId}_extractgainSlew_packetBuffer (index = 1) {{ {paramWriteOut2}; }};");
                    }
                }
            }

            //Should be packets of 14 
            //Input -> first index
            //Output -> second index, currently we sent it 4 gains per packet
            for (int i = 0; i < sourcePins.Count; i += 14)
            {
                // Reset for each block of sources. It is set only in the j>0 branch, so it carries
                // across the target groups of one block.
                string previousBufferPiece = null;

                //we have count numparams packets that we want to break into 14 params
                int numParamPack = System.Math.Min(14, (sourcePins.Count - i));

                //Loop through the output pins in groups of 4
                for (int j = 0; j < targetPins.Count; j += 4)
                {
                    // The number of targets left from j onward. It is used only to pick the split
                    // size below.
                    int outputReminder = targetPins.Count - j;

                    // The header for a target group is written for the first group, or for every
                    // group when there is more than one source.
                    if ((j == 0 || sourcePins.Count > 1))
                    {
                        // A single source with at most four targets has only the group at j=0, so
                        // outputReminder equals the target count and picks splitParams1 to
                        // splitParams4.
                        if (numParamPack == 1 && targetPins.Count <= 4)
                        {
                            if (outputReminder == 1)
                            {
                                //Split this into multiple packets
                                code.Add($"{matrixRoutingInstanceId}_extract_packets_write : moduleParameter(~ibypass) = {{ {parallelSliderInstanceId}_splitParams1 {targetPinWriteAddress} }};");
                            }
                            else if (outputReminder == 2)
                            {
                                code.Add($"{matrixRoutingInstanceId}_extract_packets_write : moduleParameter(~ibypass) = {{ {parallelSliderInstanceId}_splitParams2 {targetPinWriteAddress} }};");
                            }
                            else if (outputReminder == 3)
                            {
                                code.Add($"{matrixRoutingInstanceId}_extract_packets_write : moduleParameter(~ibypass) = {{ {parallelSliderInstanceId}_splitParams3 {targetPinWriteAddress} }};");
                            }
                            else
                            {
                                code.Add($"{matrixRoutingInstanceId}_extract_packets_write : moduleParameter(~ibypass) = {{ {parallelSliderInstanceId}_splitParams4 {targetPinWriteAddress} }};");
                            }
                        }
                        else
                        {
                            // Otherwise the header addresses the pair constant for the block's
                            // first source index i and this group's target offset j.
                            code.Add($"{matrixRoutingInstanceId}_extract_packets_write : moduleParameter(~ibypass) = {targetPinWriteAddress}{i}_{j},");
                        }
                    }

                    // The element width defaults to the total target count as text.
                    string widthOnElementExtraction = targetPins.Count.ToString();
                    // Above 15 targets, a gains array constant is declared and the width becomes
                    // the name gainParamSlew instead of a number.
                    if (targetPins.Count > 15)
                    {
                        code.Add($"const gains : gainSlewType[] = {targetPins.Count},");
                        widthOnElementExtraction = "gainParamSlew";
                    }
                    else if (sourcePins.Count == 1)
                    {
                        // With one source, the width is this group's size: 6 targets give 4 for
                        // j=0 and 2 for j=4.
                        widthOnElementExtraction = System.Math.Min(targetPins.Count - j, 4).ToString();
                    }

                    int outputPinsCount = 0;
                    // Always true inside this loop, so the group's first target is always read.
                    if (j < targetPins.Count)
                    {
                        code.Add($"{matrixRoutingInstanceId}_extractgainSlew $.read(packet = {targetPins[j]});");
                    }
                    // Leaves outputPinsCount at min(4, targets remaining) and reads offsets 1 to 3
                    // when they exist. With 6 targets and j=4, it reads targets[4] and targets[5],
                    // and the count ends at 2.
                    while (((j + outputPinsCount) < targetPins.Count) && outputPinsCount < 4)
                    {
                        outputPinsCount++;
                        if (((j + outputPinsCount) < targetPins.Count) && outputPinsCount < 4)
                        {
                            code.Add($"{matrixRoutingInstanceId}_extractgainSlew{outputPinsCount} $.read(packet = {targetPins[j + outputPinsCount]});");
                        }
                    }

                    string buffersLocation = "gainSlew_packetBuffer";
                    string extractOpSetBuffersLocation = "gainSlew";

                    // Groups of 1, 2 or 3 targets use the numbered gainParamSlew buffers. A full
                    // group of 4 keeps the gainSlew names.
                    if (outputPinsCount == 1)
                    {
                        buffersLocation = "gainParamSlew_packetBuffer";
                        extractOpSetBuffersLocation = "gainParamSlew";
                    }
                    else if (outputPinsCount == 2)
                    {
                        buffersLocation = "gainParamSlew2_packetBuffer";
                        extractOpSetBuffersLocation = "gainParamSlew2";

                    }
                    else if (outputPinsCount == 3)
                    {
                        buffersLocation = "gainParamSlew3_packetBuffer";
                        extractOpSetBuffersLocation = "gainParamSlew3";
                    }

                    // j is always a multiple of 4, so this reduces to: the block has more than one
                    // source, or it is the first group of more than four targets. Otherwise the
                    // buffer is reset to null.
                    if (j % 4 == 0 && (numParamPack != 1 || (targetPins.Count > 4 && j == 0)))
                    {
                        code.Add($"{matrixRoutingInstanceId}_extractgainSlew = {parallelSliderInstanceId}_{buffersLocation}_gains{widthOnElementExtraction},");
                    }
                    else
                    {
                        code.Add($"{matrixRoutingInstanceId}_extractgainSlew_packetBuffer = {{ {{ null }} }};");
                    }

                    // The first target group sets one location per source in the block. Every
                    // entry but the last also names the buffer and packetBuffer. Indices above 7
                    // wrap by subtracting 7, so writeJ 8 becomes 1.
                    if (j == 0)
                    {
                        for (int writeJ = 1; writeJ <= numParamPack; writeJ++)
                        {
                            if (writeJ == numParamPack)
                            {
                                if (writeJ <= 7)
                                {
                                    code.Add($"{matrixRoutingInstanceId}_extractgainSlew {{ {writeJ}: {extractOpSetBuffersLocation}; }};");
                                }
                                else
                                {
                                    code.Add($"{matrixRoutingInstanceId}_extractgainSlew {{ {writeJ - 7}: {extractOpSetBuffersLocation}; }};");
                                }
                                // The last entry in the first group never updates
                                // previousBufferPiece.
                                continue;
                            }
                            else if (writeJ <= 7)
                            {
                                code.Add($"{matrixRoutingInstanceId}_extractgainSlew {{ {writeJ}: {extractOpSetBuffersLocation}; "
                                + $"{writeJ}: {buffersLocation}; "
                                + $"{writeJ}: packetBuffer; }}; /*{widthOnElementExtraction}*/");
                            }
                            else
                            {
                                code.Add($"{matrixRoutingInstanceId}_extractgainSlew {{ {writeJ - 7}: {extractOpSetBuffersLocation}; "
                                + $"{writeJ - 7}: {buffersLocation}; "
                                + $"{writeJ - 7}: packetBuffer; }}; /*{widthOnElementExtraction}*/");
                            }
                        }
                    }
                    else
                    {
                        // Later target groups shift indices down by one below 8 and by 8 above 8.
                        // They chain the previous entry's piece into the first entry. Every entry,
                        // including the last, records its piece for the next one.
                        for (int writeJ = 1; writeJ <= numParamPack; writeJ++)
                        {
                            if (writeJ == numParamPack)
                            {
                                if (writeJ == 1)
                                {
                                    if (previousBufferPiece == null)
                                    {
                                        code.Add($"{matrixRoutingInstanceId}_extractgainSlew {{ {1}: {extractOpSetBuffersLocation}; }};");
                                    }
                                    else
                                    {
                                        code.Add($"{matrixRoutingInstanceId}_extractgainSlew {{ {previousBufferPiece};" +
                                            $" {1}: {extractOpSetBuffersLocation}; }};");
                                    }
                                }
                                else if (writeJ < 8)
                                {
                                    code.Add($"{matrixRoutingInstanceId}_extractgainSlew {{ {writeJ - 1}: {extractOpSetBuffersLocation}; }};");
                                }
                                else if (writeJ == 8)
                                {
                                    // writeJ 8 uses no index, matching the wrap point of the index
                                    // arithmetic.
                                    code.Add($"{matrixRoutingInstanceId}_extractgainSlew  {{ {extractOpSetBuffersLocation}; }};");
                                }
                                else
                                {
                                    code.Add($"{matrixRoutingInstanceId}_extractgainSlew {{ {(writeJ - 8)}: {extractOpSetBuffersLocation};}};");
                                }
                            }
                            else if (writeJ == 1)
                            {
                                if (previousBufferPiece == null)
                                {
                                    code.Add($"{matrixRoutingInstanceId}_extractgainSlew {{ {writeJ}: {extractOpSetBuffersLocation}; "
                                     + $"{writeJ}: {buffersLocation}; "
                                     + $"{widthOnElementExtraction}: packetBuffer; }};");
                                }
                                else
                                {
                                    code.Add($"{matrixRoutingInstanceId}_extractgainSlew {{ {previousBufferPiece}; "
                                    + $"{writeJ}: {extractOpSetBuffersLocation}; "
                                    + $"{writeJ}: {buffersLocation}; "
                                    + $"{widthOnElementExtraction}: packetBuffer; }};");
                                }
                            }
                            else if (writeJ < 8)
                            {
                                code.Add($"{matrixRoutingInstanceId}_extractgainSlew {{ {writeJ - 1}: {extractOpSetBuffersLocation}; "
                                + $"{writeJ - 1}: {buffersLocation}; "
                                + $"{widthOnElementExtraction}: packetBuffer; }};");
                            }
                            else if (writeJ == 8)
                            {
                                code.Add($"{matrixRoutingInstanceId}_extractgainSlew {{ {extractOpSetBuffersLocation}; "
                               + $"{buffersLocation}: packetBuffer; "
                               + $"{widthOnElementExtraction}: packetBuffer; }};");
                            }
                            else
                            {
                                code.Add($"{matrixRoutingInstanceId}_extractgainSlew {{ {writeJ - 8}: {extractOpSetBuffersLocation}; "
                                + $"{writeJ - 8}: {buffersLocation}; "
                                + $"{widthOnElementExtraction}: packetBuffer; }};");
                            }

                            // Pieces 1 to 7 become gainSlew1..7; later ones become gainParamSlew1
                            // onward (8 gives gainParamSlew1).
                            if (writeJ < 8)
                            {
                                previousBufferPiece = "gainSlew" + writeJ;
                            }
                            else
                            {
                                previousBufferPiece = "gainParamSlew" + (writeJ - 7);
                            }
                        }
                    }

                    // After the last target group of a block, any pending chained piece is written
                    // out once on its own line.
                    if (previousBufferPiece != null && (j + 4 >= targetPins.Count))
                    {
                        code.Add($"{matrixRoutingInstanceId}_extractgainSlew {{ {previousBufferPiece}; }};");
                    }
                }

                //Write extract packet
                for (int iWrite = 0; iWrite < numParamPack; iWrite++)
                {
                    // Every fourth source in the block starts a new split header. The header is
                    // sized by the sources left: 1, 2, 3, or 4 for 4 or more.
                    if (iWrite % 4 == 0)
                    {
                        // With 6 sources in a block, iWrite 0 leaves 6 and uses splitParams4, and
                        // iWrite 4 leaves 2 and uses splitParams2.
                        int remParams = numParamPack - iWrite;
                        if (remParams == 1)
                        {
                            // The address constant is indexed by the absolute source number i +
                            // iWrite, not by the position inside the block.
                            code.Add($"{matrixRoutingInstanceId}_extract_packets_write : moduleParameter(~ibypass) = {{ {parallelSliderInstanceId}_splitParams1 {raldarenDummyAddressVarName}{i + iWrite} }};");
                        }
                        else if (remParams == 2)
                        {
                            code.Add($"{matrixRoutingInstanceId}_extract_packets_write : moduleParameter(~ibypass) = {{ {parallelSliderInstanceId}_splitParams2 {raldarenDummyAddressVarName}{i + iWrite} }};");
                        }
                        else if (remParams == 3)
                        {
                            code.Add($"{matrixRoutingInstanceId}_extract_packets_write : moduleParameter(~ibypass) = {{ {parallelSliderInstanceId}_splitParams3 {raldarenDummyAddressVarName}{i + iWrite} }};");
                        }
                        else
                        {
                            code.Add($"{matrixRoutingInstanceId}_extract_packets_write : moduleParameter(~ibypass) = {{ {parallelSliderInstanceId}_splitParams4 {raldarenDummyAddressVarName}{i + iWrite} }};");
                        }
                    }
                    // Packet numbers run 1 to 7 and then restart at 1 (iWrite 7 gives 1). The
                    // slice index cycles 0 to 3 with iWrite % 4.
                    if (iWrite < 7)
                    {
                        code.Add($"{matrixRoutingInstanceId}_extractpacket" + $"{(iWrite + 1)} $.write(data = {matrixRoutingInstanceId}_extractgainSlew_packetBuffer.sl({iWrite % 4}));");
                    }
                    else
                    {
                        code.Add($"{matrixRoutingInstanceId}_extractpacket" + $"{(iWrite - 6)} $.write(data = {matrixRoutingInstanceId}_extractgainSlew_packetBuffer.sl({iWrite % 4}));");
                    }
                }

                // A block holding a single source clears the packet buffer after its write.
                if (numParamPack == 1)
                {
                    code.Add($"{matrixRoutingInstanceId}_extractgainSlew_packetBuffer = {{ {{ null }} }};");
                }

                // Writes each source's matrix row using the same packet numbering, 1 to 7 and then
                // restarting. i + iWrite stays within sourcePins because the block size is capped
                // at the sources remaining.
                for (int iWrite = 0; iWrite < numParamPack; iWrite++)
                {
                    if (iWrite < 7)
                    {
                        code.Add($"{matrixRoutingInstanceId}_Matrix_{sourcePins[i + iWrite]} $.write(data = MatrixCrossfade_extractgainSlew{iWrite + 1},");
                    }
                    else
                    {
                        code.Add($"{matrixRoutingInstanceId}_Matrix_{sourcePins[i + iWrite]} $.write(data = MatrixCrossfade_extractgainSlew{iWrite - 6},");
                    }
                }
            }
            // With no source pins, none of the packet or block loops run, and the output is just
            // the pin list, the constants and this terminator.
            code.Add("#endmodule");


            return Sigma300SimpleRouter.ArrayListToString(code);
        }

        /// <summary>
        /// Builds the no-slew variant. It lists the pins, declares per-source constants, reads the
        /// targets in groups of up to 4, and then writes each source's matrix row with fixed
        /// fast-slew settings.
        /// </summary>
        private string GetNoSlewCode()
        {
            string parallelSliderInstanceId = "Main_ParallelSliders";
            string matrixRoutingInstanceId = "Main_MatrixRouting";

            var code = new ArrayList();
            code.Add(string.Format("#include ModuleInst_" + Uid));

            List<string> targetPins = new List<string>();
            List<string> sourcePins = new List<string>();
            // Only pins flagged as targets or as sources are listed. A pin flagged as neither does
            // not appear in the code.
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    string pinId = Uid + _pinDefinitions[i].Name;
                    code.Add($"\t{pinId},");
                    targetPins.Add(pinId);
                }
                else if (_pinDefinitions[i].IsSource)
                {
                    string pinId = Uid + _pinDefinitions[i].Name;
                    code.Add($"\t{pinId},");
                    sourcePins.Add(pinId);
                }
            }
            code.Add(string.Format("\tMatrixCrossfadeModule_{0}", Uid));
            code.Add(");");

            // One routing constant per source index, closed by its own ");" line. One slider
            // constant per source follows.
            for (int i = 0; i < sourcePins.Count; i++)
            {
                code.Add($"\tconst {matrixRoutingInstanceId}{i},");
            }

            code.Add("");
            code.Add(");");

            for (int i = 0; i < sourcePins.Count; i++)
            {
                code.Add($"\tconst {parallelSliderInstanceId}{i},");
            }

            code.Add("");

            string gainSliderInstanceId = "Main_GainSliders";
            // The gain slider count is the number of target pins.
            code.Add($"var {gainSliderInstanceId}_Count : int = {targetPins.Count};");
            code.Add($"{matrixRoutingInstanceId}_extract_packets_write : moduleParameter(~ibypass) = {gainSliderInstanceId},");

            //Transmit gains
            for (int j = 0; j < targetPins.Count; j += 4)
            {
                //Based on the amount of pins left in the group of 4, do a read
                int remParams = System.Math.Min(4, targetPins.Count - j);
                string extractOpSetBuffersLocation = "gain";
                // Partial groups of 1 to 3 use the gainParam, gainParam2 and gainParam3 locations.
                // A full group of 4 keeps "gain".
                switch (remParams)
                {
                    case 1:
                        extractOpSetBuffersLocation = "gainParam";
                        break;
                    case 2:
                        extractOpSetBuffersLocation = "gainParam2";
                        break;
                    case 3:
                        extractOpSetBuffersLocation = "gainParam3";
                        break;
                }

                // Reads each target in the group into its own numbered slot, 0 to group size minus
                // 1.
                for (int k = 0; k < remParams; k++)
                {
                    code.Add($"{matrixRoutingInstanceId}_extractgain{k} $.read(packet) = {targetPins[j + k]};");
                }

                code.Add($"{matrixRoutingInstanceId}_extractgain = {{ {extractOpSetBuffersLocation} }}, count = {remParams},");
            }

            code.Add($"{matrixRoutingInstanceId}_extract_packets_write : moduleParameter(~ibypass) = {gainSliderInstanceId},");
            code.Add($"{matrixRoutingInstanceId}_Target      = {parallelSliderInstanceId};");
            code.Add("");

            // Each source gets a packet write plus fixed slew mode and slew-enable parameters, so
            // no ramping is configured.
            for (int i = 0; i < sourcePins.Count; i++)
            {
                code.Add("");
                code.Add($"{matrixRoutingInstanceId}_extractpacket $.write(data) = {matrixRoutingInstanceId}{i};");
                code.Add($"{matrixRoutingInstanceId}_SlewMode_write : moduleParameter(~ibypass) = {{ SR_FASTRATE_FAST }};");
                code.Add($"{matrixRoutingInstanceId}_Slew_Enable_write: moduleParameter(~ibypass) = {{ SR_NO_LIMIT_PARAM }};");
                // A blank separator follows every source except the last. After the last, the
                // packet buffer is reset to null instead.
                if (i < sourcePins.Count - 1)
                {
                    code.Add("");
                }
                else
                {
                    code.Add($"{matrixRoutingInstanceId}_extractgainSlew_packetBuffer = {{ {{ null }} }};");
                }
                code.Add($"{matrixRoutingInstanceId}_Matrix_{sourcePins[i]} $.write(data = MatrixCrossfade_extractgain);");
            }

            code.Add("#endmodule");
            return Sigma300SimpleRouter.ArrayListToString(code);

        }

        /// <summary>
        /// Declared with new rather than override, so code that reads DebugVisible through a
        /// base-class reference does not get this value.
        /// </summary>
        public new bool DebugVisible => true;
    }
}
