/*
 * Declares a buffer algorithm with a two-valued type, a settable buffer ID, a block code, a
 * Sigma300 memory and a list of pairing flags.
 */
using System;
using System.Collections.Generic;

namespace DortaTor.Plugins.Algorithms.Sigma300
{
    public enum EBufferAlgoType
    {
        /// <summary>
        /// This is set to zero, so an EBufferAlgoType field left at its default reads as
        /// SampleToBlock.
        /// </summary>
        SampleToBlock = 0,
        BlockToSample,
    }

    public interface ISigma300BufferAlgorithm
    {
        string BlockCode { get; }

        List<bool> BufferMemoryPaired { get; }

        int BufferID { get; set; }

        EBufferAlgoType BuffAlgoType { get; }

        global::Sigma300.MEM Memory { get; }
    }
}
