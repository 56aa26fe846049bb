/*
 * Flattens channel usage into a fixed-layout list of 32-bit words. The list holds the input and
 * output channel counts, then the indexes of used input channels, then those of used output
 * channels, with each group padded with uint.MaxValue to 128 entries.
 */
using System;
using System.Collections.Generic;

namespace DortaTor.Plugins.Cores.Sharc.CodeGeneration
{
    /// <summary>
    /// Implementation of the SMAP sample pool replacement data structure
    /// to store all input and output channel information.
    /// </summary>
    public class SMAPInstanceData
    {
        private readonly UInt32 _maxChannelCount = 128;
        private uint _inChannelCount;
        private uint _outChannelCount;
        private readonly IDictionary<int, bool> _inChannelUsed;
        private readonly IDictionary<int, bool> _outChannelUsed;
        
        public SMAPInstanceData(uint inChannelCount, uint outChannelCount,
            IDictionary<int, bool> inChannelUsed, IDictionary<int, bool> outChannelUsed)
        {
            _inChannelCount = inChannelCount;
            _outChannelCount = outChannelCount;
            _inChannelUsed = inChannelUsed;
            _outChannelUsed = outChannelUsed;
        }

        /// <summary>
        /// Inputs 0 to 3 with only 0 and 2 used give 4, the output count, 0, 2 and 126 padding
        /// words, followed by the output group; with at most 128 used channels per side the list
        /// has 258 entries.
        /// </summary>
        public List<UInt32> GetData()
        {
            List<UInt32> ret = new List<uint>();

            // Count of input and output channels.
            ret.Add(_inChannelCount);
            ret.Add(_outChannelCount);

            int count = 0;
            // Every index below the channel count must be a key in the dictionary, or the lookup
            // throws KeyNotFoundException.
            for (int i = 0; i < _inChannelCount; i++)
            {
                if (_inChannelUsed[i])
                {
                    ret.Add((UInt32)i);
                    count++;
                }
            }

            // Padding only fills a group up to 128, so more than 128 used channels lengthens the
            // group and shifts the output group.
            while(count < _maxChannelCount)
            {
                ret.Add(uint.MaxValue);
                count++;
            }

            count = 0;
            for (int i = 0; i < _outChannelCount; i++)
            {
                if (_outChannelUsed[i])
                {
                    ret.Add((UInt32)i);
                    count++;
                }
            }

            while (count < _maxChannelCount)
            {
                ret.Add(uint.MaxValue);
                count++;
            }

            return ret;
        }
    }
}
