namespace DortaTor.Plugins.Cores.Sharc.CodeGeneration
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using TypeDefinitions;

    #endregion Using Directives

    /// <summary>
    /// This class generates the Firmware Configuration file for the SHARC (ADSP-SC584) core.
    /// The Firmware during its initialization reads the config header file and allocates the memory
    /// for initialization of the ADSP-SC584 core, Cluster 1 and Cluster 2.
    /// The config header is generated based on the Sigma Studio Design schematic, and depending on the use case.
    /// This class generates the C file for SHARC XI Section (ADSP-SC584 core).
    /// </summary>
    public class GenerateConfigFile
    {
        #region Private Members

        /// <summary>
        /// The number of bytes required per channel at the block level.
        /// </summary>
        private readonly uint NUM_BYTES_PER_CHANNEL_PER_BLOCK = 4;

        /// <summary>
        /// The size[byte] of the global area to be populated by the JSON parser running
        /// on the Cortex Core i.e the default size of the asrc global area.
        /// This size has a fixed size defined in the global_area_populated structure in common.h.
        /// The order of populating the members of global structure cannot change.
        /// For eg : OpenBuffer Address, CloseBuffer Address, Number of Input Buffers, Number of ouput buffers and so on (as defined in global_area_populated).
        /// </summary>
        private const uint mAsrcInitialGlobalAreaSize = 488;

        /// <summary>
        /// The size[byte] of the global area to be populated by the JSON parser running
        /// on the Cortex Core i.e the default size of the hosted processing global area.
        /// As can be seen from the structure defined in the global_area_populated structure in common.h.
        /// For Hosted processing , the order of populating the members of global structure cannot change.
        /// For eg : OpenBuffer Address, CloseBuffer Address, Number of Input Buffers, Number of output buffers and so on (as defined in global_area_populated).
        /// </summary>
        private const uint mHostedInitialGlobalAreaSize = 520;

        /// <summary>
        /// The number of sources connected to the adau1787 playback channel.
        /// </summary>
        private uint mNumAudioSources = 2;

        /// <summary>
        /// The number of sinks connected to the adau1787 recording channel.
        /// </summary>
        private uint mNumAudioSinks = 1;

        /// <summary>
        /// True if the generated config file is to be updated in GUL Mode.
        /// False otherwise.
        /// </summary>
        private bool mIsGUL;

        /// <summary>
        /// The number of input buffers supported by the ASRC.
        /// </summary>
        private uint mNumInputBuffers;

        /// <summary>
        /// The number of output buffers supported by the ASRC.
        /// </summary>
        private uint mNumOutputBuffers;

        /// <summary>
        /// The maximum number of input logical channels to be supported.
        /// </summary>
        private uint mMaxInputLogicalChannels = 8;

        /// <summary>
        /// The maximum number of output logical channels to be supported.
        /// </summary>
        private uint mMaxOutputLogicalChannels = 8;

        /// <summary>
        /// The maximum number of blocks supported by SPORT.
        /// </summary>
        private readonly uint SPORT_MAX_BLOCKS_SUPPORTED = 28;

        /// <summary>
        /// The maximum number of logical channels supported.
        /// </summary>
        private readonly uint MAX_LOGICAL_CHANNELS;

        /// <summary>
        /// The larger of the number of audio sources and the number of audio sinks.
        /// </summary>
        private readonly uint MAX_FE_CHANNELS;

        /// <summary>
        /// The larger of the Cluster 1 and Cluster 2 channel counts.
        /// </summary>
        private uint NUM_SPORT_CHANNELS;

        /// <summary>
        /// The ASRC number of the channels that are configured for Cluster 1.
        /// </summary>
        private uint mCluster1TotalNumAsrcChannels;

        /// <summary>
        /// The SPORT number of channels that are configured for Cluster 2.
        /// </summary>
        private uint mCluster2TotalNumSportChannels;

        /// <summary>
        /// The maximum number of blocks to be supported in the system.
        /// </summary>
        private uint mMaxBlocks;

        /// <summary>
        /// The list of SDiv values corresponding to the list of SPORT configurations
        /// (only of Dynamic mode) provided.
        /// </summary>
        private IList<uint> mClusterSdivValues;

        /// <summary>
        /// The list of SDiv values for the ASRC blocks.
        /// </summary>
        private IList<uint> mAsrcSdivValues;

        /// <summary>
        /// The list of SPORT configurations.
        /// The SPORT settings are derived from this list.
        /// </summary>
        private readonly IList<SportConfig> mSportConfigs;

        #endregion Private Connections
        #region Public Connections

        /// <summary>
        /// Initializes a new instance of the GenerateConfigFile class.
        /// </summary>
        /// <param name="numAudioSources">The number of sources connected to the adau1787 playback channel.</param>
        /// <param name="numAudioSinks">The number of sinks connected to the adau1787 recording channel.</param>
        /// <param name="numInputBuffers">The number of input buffers supported by the ASRC.</param>
        /// <param name="numOutputBuffers">The number of output buffers supported by the ASRC.</param>
        /// <param name="maxIpLogicalChannels">The maximum number of input channels to be supported.</param>
        /// <param name="maxOpLogicalChannels">The maximum number of output channels to be supported.</param>
        /// <param name="isGUL">True if imlemented in GUL; false otherwise.</param>
        /// <param name="sportConfigs">
        /// The list of SPORT configurations, corresponding to the input and output sinks connected to the adau1787.
        /// The inputs precede the outputs in the list.
        /// </param>
        public GenerateConfigFile(
            uint numAudioSources,
            uint numAudioSinks,
            uint numInputBuffers,
            uint numOutputBuffers,
            uint maxIpLogicalChannels,
            uint maxOpLogicalChannels,
            bool isGUL,
            IList<SportConfig> sportConfigs)
        {
            // The counts are stored without any range check. A zero count simply removes its terms
            // from the size formulas below.
            this.mNumAudioSources = numAudioSources;
            this.mNumAudioSinks = numAudioSinks;
            this.mIsGUL = isGUL;
            this.mNumInputBuffers = numInputBuffers;
            this.mNumOutputBuffers = numOutputBuffers;
            this.mSportConfigs = sportConfigs;
            this.mMaxInputLogicalChannels = maxIpLogicalChannels;
            this.mMaxOutputLogicalChannels = maxOpLogicalChannels;
            // These three maxima are fixed here, so mMaxBlocks, MAX_LOGICAL_CHANNELS and
            // MAX_FE_CHANNELS do not follow any later change to the counts.
            this.MAX_LOGICAL_CHANNELS = Math.Max(this.mMaxInputLogicalChannels, this.mMaxOutputLogicalChannels);
            // With 3 input buffers and 2 output buffers, mMaxBlocks is 3, and that value is
            // emitted as MAX_NUM_BUFFERS.
            this.mMaxBlocks = Math.Max(this.mNumInputBuffers, this.mNumOutputBuffers);
            this.MAX_FE_CHANNELS = Math.Max(this.mNumAudioSources, this.mNumAudioSinks);
            this.mClusterSdivValues = new List<uint>();
            this.mAsrcSdivValues = new List<uint>();
        }

        /// <summary>
        /// Generates the Firmware config header file.
        /// </summary>
        /// <param name="filepath">The path of the file to be generated.</param>
        /// <returns>True if the file is successfully generated; false otherwise.</returns>
        public bool GenerateFwConfigFile(string filepath)
        {
            bool status = true;                     // Returned status of operation
            FileStream configFileStream = null;     // For file operation
            StreamWriter configFileStreamWriter = null;     // For file operation

            try
            {
                // This must run before any define is written: it fills both SDiv lists and sets
                // NUM_SPORT_CHANNELS, which the MAX_LOGICAL_CHANNELS line below reads. If a null
                // configuration list is passed in, the exception it raises lands in the catch
                // block, and the method returns false.
                this.ComputeSdivValues();                                                           // Stores the SDiv values in the form of a list.
                configFileStream = new FileStream(filepath, FileMode.Create, FileAccess.Write);   // Stream to file.
                configFileStreamWriter = new StreamWriter(configFileStream);                      // Stream in writing mode.
                configFileStreamWriter.WriteLine(this.GetGeneratedFileComment());                     // Each time this file is generated.
                // A uint formatted with the default format gives plain digits with no group
                // separators, so the value stays a valid C literal in any culture.
                configFileStreamWriter.WriteLine("#define NUM_FRAMEWORK_IN_CHANNELS            " + this.mNumAudioSources.ToString(System.Globalization.CultureInfo.CurrentCulture));
                configFileStreamWriter.WriteLine("#define NUM_FRAMEWORK_OUT_CHANNELS           " + this.mNumAudioSinks.ToString(System.Globalization.CultureInfo.CurrentCulture));
                configFileStreamWriter.WriteLine();
                configFileStreamWriter.WriteLine("#define MAX_INPUT_LOGICAL_CHANNELS           " + this.mMaxInputLogicalChannels.ToString(System.Globalization.CultureInfo.CurrentCulture));
                configFileStreamWriter.WriteLine("#define MAX_OUTPUT_LOGICAL_CHANNELS          " + this.mMaxOutputLogicalChannels.ToString(System.Globalization.CultureInfo.CurrentCulture));
                configFileStreamWriter.WriteLine();
                // MAX_LOGICAL_CHANNELS in the header comes from NUM_SPORT_CHANNELS, the widest
                // SPORT mode found in ComputeSdivValues. It does not come from the field of the
                // same name set in the constructor, so the two can differ.
                configFileStreamWriter.WriteLine("#define MAX_LOGICAL_CHANNELS                 " + this.NUM_SPORT_CHANNELS.ToString(System.Globalization.CultureInfo.CurrentCulture));
                configFileStreamWriter.WriteLine();
                configFileStreamWriter.WriteLine("#define MAX_NUM_BUFFERS                      " + this.mMaxBlocks.ToString(System.Globalization.CultureInfo.CurrentCulture));
                configFileStreamWriter.WriteLine();
                
                if (this.mIsGUL)
                {
                    configFileStreamWriter.WriteLine("#define GLOBAL_AREA_SIZE                     " + this.computeGULGlobalAsrcAreaSize().ToString(System.Globalization.CultureInfo.CurrentCulture));   // Offset for Global Struct.
                    configFileStreamWriter.WriteLine("#define MAX_PAYLOAD_SIZE                     " + this.computeGULPayloadSize().ToString(System.Globalization.CultureInfo.CurrentCulture));          // Payload size.
                }
                else
                {
                    configFileStreamWriter.WriteLine("#define GLOBAL_AREA_SIZE_ASRC                " + this.computeGlobalAsrcAreaSize().ToString(System.Globalization.CultureInfo.CurrentCulture));
                    // In non-GUL mode, GLOBAL_AREA_SIZE takes the mode-change payload size and
                    // MAX_PAYLOAD_SIZE takes the hosted-processing area size. GUL mode writes only
                    // these two names and does not write GLOBAL_AREA_SIZE_ASRC.
                    configFileStreamWriter.WriteLine("#define GLOBAL_AREA_SIZE                     " + this.ComputeAsrcModeChanceCmdPayloadSize().ToString(System.Globalization.CultureInfo.CurrentCulture));
                    configFileStreamWriter.WriteLine("#define MAX_PAYLOAD_SIZE                     " + this.computeGlobalHostedAreaSize().ToString(System.Globalization.CultureInfo.CurrentCulture));
                }

                configFileStreamWriter.WriteLine();

                // This builds the combined initializer line. Each index adds a reference to its
                // own CLUSTER1_SDIV_VALUES_i define, separated by commas, and the last one ends
                // with " }". With an empty list, the line stays as the prefix "{ " with nothing
                // after it.
                StringBuilder clusterSdivValues = new StringBuilder("#define CLUSTER1_SDIV_VALUES    {", capacity: 100);
                clusterSdivValues.Append(" ");
                for (var i = 0; i < this.mClusterSdivValues.Count; i++)
                {
                    configFileStreamWriter.WriteLine("#define CLUSTER1_SDIV_VALUES_" + i.ToString(System.Globalization.CultureInfo.CurrentCulture)
                        + " " + this.mClusterSdivValues[i].ToString(System.Globalization.CultureInfo.CurrentCulture) + ";");
                    // Only the final element gets " }" instead of ",". With three values, the
                    // result is "{
                    // CLUSTER1_SDIV_VALUES_0,CLUSTER1_SDIV_VALUES_1,CLUSTER1_SDIV_VALUES_2 }".
                    if (i == this.mClusterSdivValues.Count - 1)
                    {
                        clusterSdivValues.Append("CLUSTER1_SDIV_VALUES_" + i.ToString(System.Globalization.CultureInfo.CurrentCulture) + " }");
                    }
                    else
                    {
                        clusterSdivValues.Append("CLUSTER1_SDIV_VALUES_" + i.ToString(System.Globalization.CultureInfo.CurrentCulture) + ",");
                    }
                }

                // This is built the same way as the Cluster 1 line, but from the ASRC list, which
                // holds the entries after the first mNumAudioSources configurations.
                StringBuilder asrcSdivValues = new StringBuilder("#define ASRC_SDIV_VALUES        {", capacity: 100);
                asrcSdivValues.Append(" ");
                for (var i = 0; i < this.mAsrcSdivValues.Count; i++)
                {
                    configFileStreamWriter.WriteLine("#define ASRC_SDIV_VALUES_" + i.ToString(System.Globalization.CultureInfo.CurrentCulture)
                        + " " + this.mAsrcSdivValues[i].ToString(System.Globalization.CultureInfo.CurrentCulture) + ";");     // The ASRC SdivValues are computed the same way as that of the SPORT.
                    if (i == this.mAsrcSdivValues.Count - 1)
                    {
                        asrcSdivValues.Append("ASRC_SDIV_VALUES_" + i.ToString(System.Globalization.CultureInfo.CurrentCulture) + " }");
                    }
                    else
                    {
                        asrcSdivValues.Append("ASRC_SDIV_VALUES_" + i.ToString(System.Globalization.CultureInfo.CurrentCulture) + ",");
                    }
                }
                configFileStreamWriter.WriteLine();
                // The combined lines are written after all the per-index defines, so every name
                // they refer to is defined earlier in the header.
                configFileStreamWriter.WriteLine(clusterSdivValues.ToString());
                configFileStreamWriter.WriteLine();
                configFileStreamWriter.WriteLine(asrcSdivValues.ToString());
                configFileStreamWriter.WriteLine();
                // This closes the FW_CONFIG_H guard that the header comment opens, so it must
                // remain the last line written.
                configFileStreamWriter.WriteLine("#endif      //FW_CONFIG_H");
            }
            catch
            {
                // Any exception, whether from I/O or from computing values, makes the method
                // return false. If the file exists, it is deleted so that no partly written header
                // is left behind.
                status = false;
                if (System.IO.File.Exists(filepath))
                {
                    System.IO.File.Delete(filepath);
                }
            }
            finally
            {
                // The writer is closed first so its buffered text is flushed to the stream.
                // Closing the stream again afterwards does nothing harmful.
                configFileStreamWriter?.Close();
                configFileStream?.Close();
            }

            return status;
        }

        #endregion Public Connections
        #region Private Functions

        /// <summary>
        /// Gets the comment at the beginning of each generated file (since it the same for all).
        /// </summary>
        /// <returns>A <see cref="String"/> containing the comment text.</returns>
        private string GetGeneratedFileComment()
        {
            StringBuilder fileComment = new StringBuilder();
            fileComment.AppendLine("/*");
            // The year comes from the clock when the file is generated, so regenerating in a
            // different year changes the header text even if nothing else changes.
            fileComment.AppendLine(" * Copyright (c) " + DateTime.Now.Year.ToString(System.Globalization.CultureInfo.CurrentCulture) + " DortaTor, Inc.  All rights reserved.");
            fileComment.AppendLine(" *  This software is proprietary.By using this software you agree                ");
            fileComment.AppendLine(" *  to the terms of the associated DortaTor License Agreement.              ");
            fileComment.AppendLine(" *                                                                                ");
            fileComment.AppendLine(" *  This file is auto generated based on the configFile class.                    ");
            fileComment.AppendLine(" */");
            fileComment.AppendLine("");
            fileComment.AppendLine("");
            fileComment.AppendLine("/* Wrap the content of the file since this file has the same name as the .h file */");
            // The guard opened here stays open until the "#endif" written at the end of
            // GenerateFwConfigFile.
            fileComment.AppendLine("#ifndef FW_CONFIG_H");
            fileComment.AppendLine("");
            fileComment.AppendLine("#define FW_CONFIG_H");

            return fileComment.ToString();
        }

        /// <summary>
        /// Computes the SDiv value for each SPORT logical channel to be configured.
        /// These values are computed from the SPORT Configurations provided in the list of SPORT configurations.
        /// </summary>
        private void ComputeSdivValues()
        {
            // Both totals and both lists are reset, so calling this method again (once per
            // generated file) does not add to the values from an earlier run.
            this.mCluster1TotalNumAsrcChannels = 0;
            this.mCluster2TotalNumSportChannels = 0;

            // Reset the lists so as to sync with the changes in Settings.
            this.mClusterSdivValues.Clear();
            this.mAsrcSdivValues.Clear();

            var count = 0;
            // The position in the list decides the cluster. The first mNumAudioSources entries
            // feed the Cluster 1 list and every later entry feeds the ASRC list. An AUTO or
            // unknown mode adds no value, so SDIV index i need not match configuration index i.
            // For example, with two sources and the modes AUTO, TDM8, I2S, the lists become
            // Cluster1 = {8} and ASRC = {2}.
            foreach (SportConfig sportConfig in this.mSportConfigs)
            {
                // The Sigma Sources and Sinks occupy the first set of Logical channels in the list mSportConfigurations.
                if (count < this.mNumAudioSources)
                {
                    switch (sportConfig.OpMode)
                    {
                        case SportConfig.SportOperationMode.I2S:
                            this.mClusterSdivValues.Add(2);
                            if (this.mCluster1TotalNumAsrcChannels < 2)
                            {
                                this.mCluster1TotalNumAsrcChannels = 2;
                            }

                            break;

                        case SportConfig.SportOperationMode.TDM4:
                            this.mClusterSdivValues.Add(4);
                            if (this.mCluster1TotalNumAsrcChannels < 4)
                            {
                                this.mCluster1TotalNumAsrcChannels = 4;
                            }

                            break;

                        case SportConfig.SportOperationMode.TDM8:
                            this.mClusterSdivValues.Add(8);
                            if (this.mCluster1TotalNumAsrcChannels < 8)
                            {
                                this.mCluster1TotalNumAsrcChannels = 8;
                            }

                            break;

                        case SportConfig.SportOperationMode.TDM16:
                            this.mClusterSdivValues.Add(16);
                            if (this.mCluster1TotalNumAsrcChannels < 16)
                            {
                                this.mCluster1TotalNumAsrcChannels = 16;
                            }

                            break;

                        case SportConfig.SportOperationMode.AUTO:
                        default:
                            break;
                    }
                }
                else
                {
                    switch (sportConfig.OpMode)
                    {
                        case SportConfig.SportOperationMode.I2S:
                            this.mAsrcSdivValues.Add(2);
                            if (this.mCluster2TotalNumSportChannels < 2)
                            {
                                this.mCluster2TotalNumSportChannels = 2;
                            }

                            break;

                        case SportConfig.SportOperationMode.TDM4:
                            this.mAsrcSdivValues.Add(4);
                            if (this.mCluster2TotalNumSportChannels < 4)
                            {
                                this.mCluster2TotalNumSportChannels = 4;
                            }

                            break;

                        case SportConfig.SportOperationMode.TDM8:
                            this.mAsrcSdivValues.Add(8);
                            if (this.mCluster2TotalNumSportChannels < 8)
                            {
                                this.mCluster2TotalNumSportChannels = 8;
                            }

                            break;

                        case SportConfig.SportOperationMode.TDM16:
                            this.mAsrcSdivValues.Add(16);
                            if (this.mCluster2TotalNumSportChannels < 16)
                            {
                                this.mCluster2TotalNumSportChannels = 16;
                            }

                            break;

                        default:
                            break;
                    }
                }

                count++;
            }

            // Each cluster keeps the widest mode seen, not a sum of channels. For example, I2S and
            // TDM8 on Cluster 1 plus TDM4 on Cluster 2 give max(8, 4) = 8. If every entry is AUTO,
            // or the list is empty, the result is 0.
            this.NUM_SPORT_CHANNELS = Math.Max(this.mCluster1TotalNumAsrcChannels, this.mCluster2TotalNumSportChannels);
        }

        /// <summary>
        /// Computes the size of the GUL global structure area in bytes.
        /// </summary>
        /// <returns>The size of the ASRC global area[bytes].</returns>
        private uint computeGULGlobalAsrcAreaSize()
        {
            // For example, with 2 sources, 1 sink and 8 output logical channels: 5*4*2 + 7*4*1 =
            // 68, and 4*8 + 4*1*8 = 64. That gives 6140 + 132 = 6272 bytes.
            uint numAsrcChannels = 5 * this.NUM_BYTES_PER_CHANNEL_PER_BLOCK * this.mNumAudioSources + 7 * this.NUM_BYTES_PER_CHANNEL_PER_BLOCK * this.mNumAudioSinks;
            numAsrcChannels += this.NUM_BYTES_PER_CHANNEL_PER_BLOCK * this.mMaxOutputLogicalChannels + this.NUM_BYTES_PER_CHANNEL_PER_BLOCK * this.mNumAudioSinks * this.mMaxOutputLogicalChannels;

            return 6140 + numAsrcChannels;
        }

        /// <summary>
        /// Computes the size of the GUL payload in bytes.
        /// </summary>
        /// <returns>The size of the GUL payload[bytes].</returns>
        private uint computeGULPayloadSize()
        {
            // The bracketed per-front-end term is multiplied by MAX_FE_CHANNELS and then doubled.
            // For example, with 2 sources, 1 sink, 8 input and 8 output logical channels and 2
            // buffers, the bracket is 332 + 32 + 64 + 8 + 64 + 56 = 556, which becomes 556*2*2 =
            // 2224. uint arithmetic here is unchecked by default, so very large counts wrap
            // instead of throwing.
            uint numAsrcChannels = (332 + (this.NUM_BYTES_PER_CHANNEL_PER_BLOCK * this.mMaxOutputLogicalChannels) + (this.NUM_BYTES_PER_CHANNEL_PER_BLOCK * this.mMaxBlocks * this.MAX_LOGICAL_CHANNELS) + (this.NUM_BYTES_PER_CHANNEL_PER_BLOCK * this.mMaxBlocks) + (this.NUM_BYTES_PER_CHANNEL_PER_BLOCK * this.mMaxBlocks * this.mMaxInputLogicalChannels) + (this.SPORT_MAX_BLOCKS_SUPPORTED * this.mMaxBlocks)) * this.MAX_FE_CHANNELS * 2;

            // Continuing the example: 10*4*2 + 12*4*1 = 128, so the payload is 9212 + 2224 + 128 =
            // 11564 bytes.
            numAsrcChannels += 10 * this.NUM_BYTES_PER_CHANNEL_PER_BLOCK * this.mNumAudioSources + 12 * this.NUM_BYTES_PER_CHANNEL_PER_BLOCK * this.mNumAudioSinks;

            return 9212 + numAsrcChannels;
        }

        /// <summary>
        /// Computes the size of the global area in bytes for ASRC.
        /// </summary>
        /// <returns>The size of the ASRC global area[bytes].</returns>
        private uint computeGlobalAsrcAreaSize()
        {
            // For example, with 2 sources, 1 sink, 8 input and 8 output logical channels and 2
            // buffers: this line gives 4*2*8 = 64. The bracket on the next line is 488 + 32 + 64 +
            // 8 + 64 = 656, times 2*2 = 2624. Adding 128 gives 7744 + 2816 = 10560 bytes.
            uint numAsrcChannels = this.NUM_BYTES_PER_CHANNEL_PER_BLOCK * 2 * this.mMaxOutputLogicalChannels;
            // This follows the same shape as the GUL payload, but starts from
            // mAsrcInitialGlobalAreaSize and has no SPORT block term.
            numAsrcChannels += (mAsrcInitialGlobalAreaSize + (this.NUM_BYTES_PER_CHANNEL_PER_BLOCK * this.mMaxOutputLogicalChannels) + (this.NUM_BYTES_PER_CHANNEL_PER_BLOCK * this.mMaxBlocks * this.MAX_LOGICAL_CHANNELS) + (this.NUM_BYTES_PER_CHANNEL_PER_BLOCK * this.mMaxBlocks) + (this.NUM_BYTES_PER_CHANNEL_PER_BLOCK * this.mMaxBlocks * this.mMaxInputLogicalChannels)) * this.MAX_FE_CHANNELS * 2;

            numAsrcChannels += 10 * this.NUM_BYTES_PER_CHANNEL_PER_BLOCK * this.mNumAudioSources + 12 * this.NUM_BYTES_PER_CHANNEL_PER_BLOCK * this.mNumAudioSinks;      // InputBufferSize+AsrcMode (SigmaChannels##), OutputBufferSize+AsrcMode, SigmaSlotDur (N Framework In/Out Channels), Buffer to Block Mapping (N Framework In/Out channels).

            return 7744 + numAsrcChannels;
        }

        /// <summary>
        /// Computes the size of the global area in bytes for Hosted Processing mode.
        /// </summary>
        /// <returns>The size of the ASRC global area[bytes].</returns>
        private uint computeGlobalHostedAreaSize()
        {
            // This is identical to the ASRC area except for the initial size of 520 and the base
            // of 12360. With the same example inputs, the bracket is 688, times 4 = 2752, and the
            // total is 12360 + 64 + 2752 + 128 = 15304 bytes.
            uint numAsrcChannels = this.NUM_BYTES_PER_CHANNEL_PER_BLOCK * 2 * this.mMaxOutputLogicalChannels;
            numAsrcChannels += (mHostedInitialGlobalAreaSize + (this.NUM_BYTES_PER_CHANNEL_PER_BLOCK * this.mMaxOutputLogicalChannels) + (this.NUM_BYTES_PER_CHANNEL_PER_BLOCK * this.mMaxBlocks * this.MAX_LOGICAL_CHANNELS) + (this.NUM_BYTES_PER_CHANNEL_PER_BLOCK * this.mMaxBlocks) + (this.NUM_BYTES_PER_CHANNEL_PER_BLOCK * this.mMaxBlocks * this.mMaxInputLogicalChannels)) * this.MAX_FE_CHANNELS * 2;

            numAsrcChannels += 10 * this.NUM_BYTES_PER_CHANNEL_PER_BLOCK * this.mNumAudioSources + 12 * this.NUM_BYTES_PER_CHANNEL_PER_BLOCK * this.mNumAudioSinks;      // InputBufferSize+AsrcMode (SigmaChannels##), OutputBufferSize+AsrcMode, SigmaSlotDur (N Framework In/Out Channels), Buffer to Block Mapping (N Framework In/Out channels).

            return 12360 + numAsrcChannels;
        }

        /// <summary>
        /// Computes the size of the ASRC Mode Change area in bytes.
        /// </summary>
        /// <returns>The size of the ASRC Mode Change area.</returns>
        private uint ComputeAsrcModeChanceCmdPayloadSize()
        {
            // This uses the same per-channel terms as the GUL global area but a different base.
            // With 2 sources, 1 sink and 8 output logical channels, it gives 6248 + 132 = 6380
            // bytes.
            uint numAsrcChannels = 5 * this.NUM_BYTES_PER_CHANNEL_PER_BLOCK * this.mNumAudioSources + 7 * this.NUM_BYTES_PER_CHANNEL_PER_BLOCK * this.mNumAudioSinks;
            numAsrcChannels += this.NUM_BYTES_PER_CHANNEL_PER_BLOCK * this.mMaxOutputLogicalChannels + this.NUM_BYTES_PER_CHANNEL_PER_BLOCK * this.mNumAudioSinks * this.mMaxOutputLogicalChannels;

            return 6248 + numAsrcChannels;
        }
        #endregion Private Functions
    }
}
