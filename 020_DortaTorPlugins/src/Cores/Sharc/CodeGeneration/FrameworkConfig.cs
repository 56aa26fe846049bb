/*
 * Collects host-side audio framework parameters for up to three instances and turns them into a
 * flat list of unsigned words and a set of memory buffer size requests. Callers feed it through
 * UpdateHostParams, once per instance. Every call overwrites the block size, sample rate, channel
 * counts and buffer counts. Only instance 0 sets the audio, dual-core and processing modes, the
 * source and sink counts, the port configuration list and the API version. FrameworkSettings reads
 * this shared state to emit a fixed header, followed by source and sink port blocks depending on
 * the API version. FW_MEM_BUFFERS derives three buffer sizes from the same state plus the count
 * given to SetNumInstances, so both should be read only after the setters have run.
 */
using DortaTor.Plugins.Cores.Sharc.TypeDefinitions;
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace DortaTor.Plugins.Cores.Sharc.CodeGeneration
{
    public class FrameworkConfig 
    {
        /// <summary>
        /// UpdateHostParams maps the integers 0 through 4 onto these members in declaration order.
        /// The value is exposed through ProcessMode, and the parallel member enlarges CoreBuffer1.
        /// </summary>
        public enum ADI_SS_FW_PROCESS_MODE
        {
            ADI_SS_FW_PROCESSMODE_SINGLE = unchecked(0x70000000),
            ADI_SS_FW_PROCESSMODE_SERIAL = unchecked(0x70000001),
            ADI_SS_FW_PROCESSMODE_PARALLEL = unchecked(0x70000002),
            ADI_SS_FW_PROCESSMODE_HYBRID1 = unchecked(0x70000003),
            ADI_SS_FW_PROCESSMODE_HYBRID2 = unchecked(0x70000004)
        }

        /// <summary>
        /// Cast to uint and written as the ninth header word by FrameworkSettings; UpdateHostParams
        /// maps 0 and 1 onto these members.
        /// </summary>
        public enum ADI_SS_FW_AUDIOMODE
        {
            ADI_SS_FW_ADCOEXIST = unchecked(0x70000000),
            ADI_SS_FW_ADCOEXIST_DIGICLOCK = unchecked(0x70000001)
        }

        /// <summary>
        /// Cast to uint and written as the tenth header word; UpdateHostParams maps 0 and 1 onto
        /// these members.
        /// </summary>
        public enum ADI_SS_DUAL_CORE_MODE
        {
            ADI_SS_FW_SINGLE_CORE = unchecked(0x70000000),
            ADI_SS_FW_DUAL_CORE = unchecked(0x70000001)
        }

        /// <summary>
        /// Sets the length of the host info list, so valid instance indices are 0 through 2.
        /// </summary>
        private const UInt32 ADI_SS_FW_MAX_INSTANCES = 3;
        /// <summary>
        /// Source and sink sections in FrameworkSettings are zero-padded up to these counts.
        /// </summary>
        private const UInt32 ADI_SS_FW_MAX_AUDIOSOURCES = 8;
        private const UInt32 ADI_SS_FW_MAX_AUDIOSINKS = 8;
        /// <summary>
        /// Words per source or sink port, matching the twelve Add calls in each port loop and the
        /// zero block written for each unused port.
        /// </summary>
        private const UInt32 ADI_SS_FW_AUDIOSOURCE_PARAMS = 12;
        /// <summary>
        /// Channel counts are rounded up to a multiple of this before buffer sizing.
        /// </summary>
        private const UInt32 ADI_SS_FW_BLOCK_FRAME_ALIGNMENT = 8;
        /// <summary>
        /// Words of frame configuration charged per instance in CoreBuffer1.
        /// </summary>
        private const UInt32 ADI_SS_FW_FRAME_CONFIG_PARAMS = 32;
        private const UInt32 ADI_SS_FW_C13_BUFFER_SIZE = 16;

        public FrameworkConfig()
        {
            // Creates three default slots so UpdateHostParams can assign by index. The list length
            // never changes afterwards, so an instance index above 2 throws
            // ArgumentOutOfRangeException.
            m_aHostInfo = new List<SMAPInstanceData>(new SMAPInstanceData[ADI_SS_FW_MAX_INSTANCES]);

            // Keeps ApiVersion non-null for FrameworkSettings before instance 0 has been updated.
            m_sFwApiVersion = String.Empty;
            m_eDualCoreMode = ADI_SS_DUAL_CORE_MODE.ADI_SS_FW_SINGLE_CORE;
            m_eProcessMode = ADI_SS_FW_PROCESS_MODE.ADI_SS_FW_PROCESSMODE_SINGLE;
            m_eAudioMode= ADI_SS_FW_AUDIOMODE.ADI_SS_FW_ADCOEXIST;
        }

        /// <summary>
        /// Returns the live list, so writes through it replace the slots this object holds.
        /// </summary>
        public IList<SMAPInstanceData> oHostInfo => m_aHostInfo;

        public void SetInstanceID(uint nInstanceID)
        {
            // Tracks one more than the highest ID seen, in any order: IDs 2 then 0 leave the count
            // at 3.
            m_nInstancesCreated = Math.Max(nInstanceID + 1, m_nInstancesCreated);
        }

        public void SetNumInstances(uint instanceCount)
        {
            // Read only by CoreBuffer1, where it multiplies each per-instance term. It is not
            // checked against the three host info slots.
            m_nNumInstances = instanceCount;
        }

        public List<uint> FrameworkSettings()
        {
            var list = new List<uint>();
            // Eight reserved words copied verbatim after the source count; sinkReserved plays the
            // same role after the sink count.
            var sourceReserved = new uint[]
            {
                (0x70000000),
                (0x70000000),
                (0x70000000),
                (0x70000000),
                (0x70000000),
                (0x70000000),
                (0x70000000),
                (0x70000000)
            };
            var sinkReserved = new uint[]
            {
                (0x70000000),
                (0x70000000),
                (0x70000000),
                (0x70000000),
                (0x70000000),
                (0x70000000),
                (0x70000000),
                (0x70000000)
            };
            // Lookup tables: a port field is used as an index and the table entry is written. Each
            // field must stay within its table's length (two, eight, two, two and four entries),
            // or the lookup throws IndexOutOfRangeException.
            var sportHalves = new uint[] { (0x70000000), (0x70000001) };
            var sportNumbers = new uint[] { (0x70000000), (0x70000001), (0x70000002), (0x70000003), (0x70000004), (0x70000005), (0x70000006), (0x70000007) };
            var daiSelections = new uint[] { (0x70000000), (0x70000001) };
            var polarities = new uint[] { (0x70000000), (0x70000001) };
            var opModes = new uint[] { (0x70000000), (0x70000001), (0x70000002), (0x70000003) };

            // Twelve-word header. Its order is block size, input bytes, input buffer count, output
            // bytes, output buffer count, slot 0 start, host rate, device rate, audio mode,
            // dual-core mode, parameter buffer size, framework count.
            list.Add(BlockSize);
            list.Add(InputBufferSize());
            list.Add(NumInputBuffers());
            list.Add(OutputBufferSize());
            list.Add(NumOutputBuffers());
            list.Add(Slot0StartPosition());
            list.Add(HostSampleRate());
            list.Add(DeviceSampleRate());
            list.Add((uint)AudioMode());
            list.Add((uint)DualCoreMode());
            list.Add(ParameterBufferSize());
            list.Add(FrameworkCount());
            // Port sections are appended only when ApiVersion does not contain the string returned
            // by nZBLdlGRo8(776624); otherwise the list ends after the header. With at most eight
            // sources and sinks the full list holds 12 + 2 × (1 + 8 + 8 × 12) = 222 words.
            if (!ApiVersion().Contains(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(776624)))
            {
                list.Add(m_nNumAudioSources);
                list.AddRange(sourceReserved);
                // Sources occupy the first m_nNumAudioSources entries of the port list, so the
                // list must hold at least that many entries or the indexer throws.
                for (int index = 0; index < m_nNumAudioSources; index++)
                {
                    list.Add(daiSelections[SportConfigs()[index].DAISelectionForData]);
                    // Writes one less than the stored pin number, so pin 3 is written as 2; the
                    // secondary pin below is handled the same way.
                    list.Add((uint)SportConfigs()[index].DAIPinSelectionForData - 1U);
                    list.Add((uint)SportConfigs()[index].EnableSec);
                    list.Add(daiSelections[SportConfigs()[index].DAISelectionForDataSec]);
                    list.Add((uint)SportConfigs()[index].DAIPinSelectionForDataSec - 1U);
                    list.Add((uint)SportConfigs()[index].NumSportChannels);
                    list.Add(sportNumbers[SportConfigs()[index].SportNumber]);
                    list.Add(sportHalves[SportConfigs()[index].SportHalf]);
                    list.Add(polarities[(int)SportConfigs()[index].BitClockSyncPolarity]);
                    list.Add(polarities[(int)SportConfigs()[index].FrameSyncPolarity]);
                    list.Add(opModes[(int)SportConfigs()[index].OpMode]);
                    list.Add((uint)SportConfigs()[index].SerialWordLength);
                }
                // Pads each unused source slot with twelve zeros so the sink section starts at a
                // fixed offset. With 3 sources, 5 × 12 = 60 zeros are added. Counts above eight
                // skip the padding.
                for (int index = (int)m_nNumAudioSources; index < ADI_SS_FW_MAX_AUDIOSOURCES; index++)
                {
                    list.AddRange(new uint[ADI_SS_FW_AUDIOSOURCE_PARAMS]);
                }

                list.Add(m_nNumAudioSinks);
                list.AddRange(sinkReserved);
                // Sinks follow the sources in the same port list. With 3 sources and 2 sinks,
                // entries 3 and 4 are read, so the list needs at least sources + sinks entries.
                for (int index = (int)m_nNumAudioSources; index < (m_nNumAudioSinks + m_nNumAudioSources); index++)
                {
                    list.Add(daiSelections[SportConfigs()[index].DAISelectionForData]);
                    list.Add((uint)SportConfigs()[index].DAIPinSelectionForData - 1U);
                    list.Add((uint)SportConfigs()[index].EnableSec);
                    list.Add(daiSelections[SportConfigs()[index].DAISelectionForDataSec]);
                    list.Add((uint)SportConfigs()[index].DAIPinSelectionForDataSec - 1U);
                    list.Add((uint)SportConfigs()[index].NumSportChannels);
                    list.Add(sportNumbers[SportConfigs()[index].SportNumber]);
                    list.Add(sportHalves[SportConfigs()[index].SportHalf]);
                    list.Add(polarities[(int)SportConfigs()[index].BitClockSyncPolarity]);
                    list.Add(polarities[(int)SportConfigs()[index].FrameSyncPolarity]);
                    list.Add(opModes[(int)SportConfigs()[index].OpMode]);
                    list.Add((uint)SportConfigs()[index].SerialWordLength);
                }
                // Padding starts from the sink count, so 2 sinks add 6 zero blocks of twelve
                // words.
                for (int index = (int)m_nNumAudioSinks; index < ADI_SS_FW_MAX_AUDIOSINKS; index++)
                {
                    list.AddRange(new uint[ADI_SS_FW_AUDIOSOURCE_PARAMS]);
                }
            }

            return list;
        }

        /// <summary>
        /// Called once per instance. Integer arguments are cast unchecked to uint, so a negative
        /// block size or channel count becomes a large unsigned value.
        /// </summary>
        public void UpdateHostParams(int nBS, int nSR, int nInCh, int nOutCh, int nAudMod, int nDualCoreMode, int nProcMode, 
            IDictionary<int, bool> inputs, IDictionary<int, bool> outputs, uint nInstance, uint nInBuff, uint nOutBuff, 
            int nNumAudioSources, int nNumAudioSinks, List<SportConfig> aSportConfigs, string fwAPIVersion, bool bCustomFwEnable)
        {
            // These values are overwritten on every call, so the instance updated last decides the
            // sizes that FrameworkSettings and FW_MEM_BUFFERS report.
            m_nBlockSize = (uint)nBS;
            m_nSampleRate = (uint)nSR;
            m_nInCh = (uint)nInCh;
            m_nOutCh = (uint)nOutCh;
            m_nInBuff = nInBuff;
            m_nOutBuff = nOutBuff;
            m_bCustomFwEnable = bCustomFwEnable;

            // The slot index must be 0 to 2. Each slot keeps its own channel counts and the input
            // and output maps.
            oHostInfo[(int)nInstance] = new SMAPInstanceData(m_nInCh, m_nOutCh, inputs, outputs);

            // Modes, port counts, port list and API version come from instance 0 only; calls for
            // other instances leave them unchanged.
            if (nInstance == 0)
            {
                // An unknown code falls back to the first member here and in the two switches
                // below.
                switch (nAudMod)
                {
                    case 0:
                        m_eAudioMode = ADI_SS_FW_AUDIOMODE.ADI_SS_FW_ADCOEXIST;
                        break;
                    case 1:
                        m_eAudioMode = ADI_SS_FW_AUDIOMODE.ADI_SS_FW_ADCOEXIST_DIGICLOCK;
                        break;
                    default:
                        m_eAudioMode = ADI_SS_FW_AUDIOMODE.ADI_SS_FW_ADCOEXIST;
                        break;
                }

                switch (nDualCoreMode)
                {
                    case 0:
                        m_eDualCoreMode = ADI_SS_DUAL_CORE_MODE.ADI_SS_FW_SINGLE_CORE;
                        break;
                    case 1:
                        m_eDualCoreMode = ADI_SS_DUAL_CORE_MODE.ADI_SS_FW_DUAL_CORE;
                        break;
                    default:
                        m_eDualCoreMode = ADI_SS_DUAL_CORE_MODE.ADI_SS_FW_SINGLE_CORE;
                        break;
                }
                switch (nProcMode)
                {
                    case 0:
                        m_eProcessMode = ADI_SS_FW_PROCESS_MODE.ADI_SS_FW_PROCESSMODE_SINGLE;
                        break;
                    case 1:
                        m_eProcessMode = ADI_SS_FW_PROCESS_MODE.ADI_SS_FW_PROCESSMODE_SERIAL;
                        break;
                    case 2:
                        m_eProcessMode = ADI_SS_FW_PROCESS_MODE.ADI_SS_FW_PROCESSMODE_PARALLEL;
                        break;
                    case 3:
                        m_eProcessMode = ADI_SS_FW_PROCESS_MODE.ADI_SS_FW_PROCESSMODE_HYBRID1;
                        break;
                    case 4:
                        m_eProcessMode = ADI_SS_FW_PROCESS_MODE.ADI_SS_FW_PROCESSMODE_HYBRID2;
                        break;
                    default:
                        m_eProcessMode = ADI_SS_FW_PROCESS_MODE.ADI_SS_FW_PROCESSMODE_SINGLE;
                        break;
                }

                m_nNumAudioSources = (uint)nNumAudioSources;
                m_nNumAudioSinks = (uint)nNumAudioSinks;
                // Stores the caller's list reference, so later changes to that list show up in
                // FrameworkSettings.
                m_aSportConfigs = aSportConfigs;
                m_sFwApiVersion = fwAPIVersion;
            }
        }

        /* Frame values. */
        private uint m_nInstancesCreated = 0;            /* Number of instances that have been created.*/
        private uint m_nNumInstances = 0;          /* Number of instances specified by the user.*/
        /// <summary>
        /// Fixed three-slot list from the constructor; readonly prevents replacing the list, not
        /// its slots.
        /// </summary>
        private readonly IList<SMAPInstanceData> m_aHostInfo = null;
        private uint m_nNumAudioSources = 0;          /* Number of audio sources*/
        private uint m_nNumAudioSinks = 0;          /* Number of audio sinks*/
        /// <summary>
        /// Holds sources first, then sinks, in the order FrameworkSettings reads them.
        /// </summary>
        private List<SportConfig> m_aSportConfigs = null; /* Array of SHARC Port configurations of Audio sources and Sinks*/
        /// <summary>
        /// FrameworkSettings checks this to decide whether port sections are written.
        /// </summary>
        private String m_sFwApiVersion = null;       /* API version to be used for code gen*/

        /* Block frame values */
        private UInt32 m_nInCh = 0; /* Number of inputs.*/
        private UInt32 m_nOutCh = 0; /* Number of outputs.*/
        /// <summary>
        /// SamplesPerBlock and FrameSize return this same value.
        /// </summary>
        private UInt32 BlockSize => m_nBlockSize;      /* Block size.*/

        /* Buffer values */
        private bool m_bCustomFwEnable = false;       /* Custom FIRMWARE BIN FILE ENABLE/DISABLE */
     
        private UInt32 m_nBlockSize = 0; /* Block size.*/

        /* Algorithm frame values. */
        private UInt32 m_nInBuff = 0;   /* Size of distributed buffer X for each channel in number of samples*/
        /// <summary>
        /// Also the buffer count behind NumOutputBuffers and Slot0StartPosition.
        /// </summary>
        private UInt32 m_nOutBuff = 0;  /* Size of shared Framebuffer Y*/
        private UInt32 m_nSampleRate = 0;    /* Sample rate.*/

        /* Host frame values */
        private ADI_SS_FW_PROCESS_MODE m_eProcessMode = ADI_SS_FW_PROCESS_MODE.ADI_SS_FW_PROCESSMODE_SINGLE;    /*Processing Mode Attribute*/
        private ADI_SS_FW_AUDIOMODE m_eAudioMode = ADI_SS_FW_AUDIOMODE.ADI_SS_FW_ADCOEXIST;                  /* Audio mode */
        private ADI_SS_DUAL_CORE_MODE m_eDualCoreMode = ADI_SS_DUAL_CORE_MODE.ADI_SS_FW_SINGLE_CORE;            /* Select the cores to start the algorithm */

        //-------------------------------Helper functions & constants-------------------------------
        private UInt32 NumAudioSources() => m_nNumAudioSources; /* Number of audio sources*/
        private UInt32 NumAudioSinks() => m_nNumAudioSinks; /* Number of audio sinks*/
        private List<SportConfig> SportConfigs() => m_aSportConfigs; /* Array of SHARC Port configurations of Audio sources and Sinks*/
        private String ApiVersion() => m_sFwApiVersion; /* API version to be used for code gen*/
        /* Framework buffer values */
        
        public bool CustomFwEnable => m_bCustomFwEnable;      /* Custom FIRWARE BIN FILE ENABLE/DISABLE  */
        private UInt32 CommonConfigParams() => 13;         /* Common number of parameters within I/O */
        private UInt32 FloatSize() => sizeof(float);      /* Float size */
        private UInt32 BlockFrameAlignment() => ADI_SS_FW_BLOCK_FRAME_ALIGNMENT;   /* Alignment required for Block frame size*/
        private UInt32 NumInputChannels() => m_nInCh;   /* Number of channles in each input*/
        private UInt32 NumOutputChannels() => m_nOutCh;   /* Number of channels in each output*/
        private UInt32 SamplesPerBlock() => BlockSize;         /* Number of samples in a block*/
        private UInt32 FrameSize() => BlockSize;
        /// <summary>
        /// Constant written as the last header word.
        /// </summary>
        private UInt32 FrameworkCount() => 2;

        /********************************* Buffer frame values *********************************/
        /* Required alignment for each buffer*/
        private UInt32 IoBufferAlignment() => 0;         /* I/O buffer*/
        private UInt32 ParamBufferAlignment() => 0;      /* Parameter buffer*/

        private ADI_SS_DUAL_CORE_MODE DualCoreMode() => m_eDualCoreMode;   /* Select the cores where algorithm needs to start*/
        
        /****************************Framework calculated values******************************/
        private UInt32 InputBufferSize()
        {
            // Rounds input channels up to a multiple of eight before sizing: 6 channels give 6 +
            // (8 − 6) = 8, and 10 give 16. Block 64, 6 inputs and 2 buffers yield 64 × 8 × 2 × 4 =
            // 4096 bytes.
            UInt32 nCeilInCh;
            /* Compute the ceiled number of channels by rounding up to factor of ADI_SS_FW_BLOCK_FRAME_ALIGNMENT*/
            if (NumInputChannels() % ADI_SS_FW_BLOCK_FRAME_ALIGNMENT != 0)
            {
                nCeilInCh = NumInputChannels() + (ADI_SS_FW_BLOCK_FRAME_ALIGNMENT - NumInputChannels() % ADI_SS_FW_BLOCK_FRAME_ALIGNMENT); /* Rounding off to Multiple of 8 */
            }
            else
            {
                nCeilInCh = NumInputChannels();
            }
            return (BlockSize * nCeilInCh * NumInputBuffers() * sizeof(float));
        }
        private UInt32 NumInputBuffers() => m_nInBuff; /* Number of distributed buffers for each channel*/

        private UInt32 OutputBufferSize()
        {
            // Same rounding for outputs; 8 channels stay 8. Block 128, 8 outputs and 3 buffers
            // yield 128 × 8 × 3 × 4 = 12288 bytes.
            UInt32 nCeilOutCh;
            /* Compute the ceiled number of channels by rounding up to factor of ADI_SS_FW_BLOCK_FRAME_ALIGNMENT*/
            if (NumOutputChannels() % ADI_SS_FW_BLOCK_FRAME_ALIGNMENT != 0)
            {
                nCeilOutCh = NumOutputChannels() + (ADI_SS_FW_BLOCK_FRAME_ALIGNMENT - NumOutputChannels() % ADI_SS_FW_BLOCK_FRAME_ALIGNMENT); /* Rounding off to Multiple of 8 */
            }
            else
            {
                nCeilOutCh = NumOutputChannels();
            }
            return (BlockSize * nCeilOutCh * NumOutputBuffers() * sizeof(float));
        }
        private UInt32 NumOutputBuffers() => m_nOutBuff; /* Framebuffer size*/
        /// <summary>
        /// Computed as (buffers − 1) × block size: 3 buffers of block 64 give 128.
        /// </summary>
        private UInt32 Slot0StartPosition() => ((NumOutputBuffers() - 1) * BlockSize);    /* Start position of slot 0*/
        private UInt32 HostSampleRate() => m_nSampleRate;    /* Host Sampling rate*/
        /// <summary>
        /// Host and device rates both report the single sample rate from UpdateHostParams.
        /// </summary>
        private UInt32 DeviceSampleRate() => m_nSampleRate;    /* Device Sampling rate*/
        public ADI_SS_FW_PROCESS_MODE ProcessMode => m_eProcessMode;
        private ADI_SS_FW_AUDIOMODE AudioMode() => m_eAudioMode;     /* AdC co-exist feature*/

        /// <summary>
        /// Zero both in the header word and in ParameterBuffer.
        /// </summary>
        private UInt32 ParameterBufferSize() => 0;

        //CoreBuffer1 - Instance specific
        private InstanceBuffer CoreBuffer1()
        {
            // Sums a scratch block sized for the wider of input and output, per-instance words,
            // and two more scratch blocks. A third scratch block is added in parallel mode. Block
            // 64, 2 inputs, 6 outputs and 1 instance give 1536 + 160 + 64 + 64 + 64 + 3072 = 4960
            // bytes, or 6496 in parallel mode.
            UInt32 sizeCBuff1;

            sizeCBuff1 = BlockSize * Math.Max(NumInputChannels(), NumOutputChannels()) * sizeof(float);
            // Per-instance words are 32 frame config words plus one word per input and per output
            // channel, times m_nNumInstances. With zero instances every per-instance term is zero.
            sizeCBuff1 += m_nNumInstances * (ADI_SS_FW_FRAME_CONFIG_PARAMS * sizeof(UInt32)
                                + NumInputChannels() * sizeof(UInt32) + NumOutputChannels() * sizeof(UInt32));
            sizeCBuff1 += m_nNumInstances * (16 * sizeof(UInt32));
            sizeCBuff1 += m_nNumInstances * (16 * sizeof(UInt32));
            sizeCBuff1 += m_nNumInstances * (ADI_SS_FW_C13_BUFFER_SIZE * sizeof(UInt32));
            sizeCBuff1 += 2 * (BlockSize * Math.Max(NumInputChannels(), NumOutputChannels()) * sizeof(float));

            if (m_eProcessMode == ADI_SS_FW_PROCESS_MODE.ADI_SS_FW_PROCESSMODE_PARALLEL)
            {
                sizeCBuff1 += (BlockSize * Math.Max(NumInputChannels(), NumOutputChannels()) * sizeof(float));
            }

            return new InstanceBuffer(sizeCBuff1, EMemoryType.Data, EMemoryType.None);

        }
        //ParameterBuffer - Instance specific
        private InstanceBuffer ParameterBuffer() => new InstanceBuffer(ParameterBufferSize(), EMemoryType.Parameter, EMemoryType.None);        

        //SharedBuffer - Shared by all instances
        private InstanceBuffer SharedBuffer()
        {
            // Rounds both channel counts up to multiples of eight as InputBufferSize does, then
            // scales their sum by the product of the two alignment helpers.
            UInt32 nCeilInCh = 0;
            UInt32 nCeilOutCh = 0;

            if (NumInputChannels() % ADI_SS_FW_BLOCK_FRAME_ALIGNMENT != 0)
            {
                nCeilInCh = NumInputChannels() + (ADI_SS_FW_BLOCK_FRAME_ALIGNMENT - NumInputChannels() % ADI_SS_FW_BLOCK_FRAME_ALIGNMENT); /* Rounding off to Multiple of 8 */
            }
            else
            {
                nCeilInCh = NumInputChannels();
            }
            if (NumOutputChannels() % ADI_SS_FW_BLOCK_FRAME_ALIGNMENT != 0)
            {
                nCeilOutCh = NumOutputChannels() + (ADI_SS_FW_BLOCK_FRAME_ALIGNMENT - NumOutputChannels() % ADI_SS_FW_BLOCK_FRAME_ALIGNMENT); /* Rounding off to Multiple of 8 */
            }
            else
            {
                nCeilOutCh = NumOutputChannels();
            }
            // With both alignment helpers returning 0, this requests a zero-size shared buffer.
            return new InstanceBuffer(IoBufferAlignment() * ParamBufferAlignment() * (nCeilInCh + nCeilOutCh), EMemoryType.SharedData, EMemoryType.None);
        }


        /// <summary>
        /// Builds a new list on each read, in the order core, parameter, shared; FW_NUM_BUFFERS
        /// reports this count of three.
        /// </summary>
        public List<InstanceBuffer> FW_MEM_BUFFERS => new List<InstanceBuffer>
        {
            CoreBuffer1(),
            ParameterBuffer(),
            SharedBuffer()
        };

        public UInt32 FW_NUM_BUFFERS => 3;

        
    }
}
