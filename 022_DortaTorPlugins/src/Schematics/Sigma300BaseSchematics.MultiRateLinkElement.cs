using DortaTor.TypeDefinitions.Plugins;
using System;

namespace DortaTor.Plugins.Schematics
{
    public abstract partial class Sigma300BaseSchematics : DortaTor.TypeDefinitions.Plugins.BaseSchematic, IDisposable
    {
    }

    /// <summary>
    /// Link element that carries a sample rate and block size; both fields are readonly and no
    /// setter exists, so values are fixed once constructed.
    /// </summary>
    public class MultiRateLinkElement : Sigma300.LinkElement, DortaTor.TypeDefinitions.Data.IMultiRateIndentifier
    {
        private readonly double fs;                    // Backing field for property FS.
        private readonly int blockSize;               // Backing field for property BlockSize.

        /// <summary>A link element with no code of its own, named after its rate (and block size).</summary>
        public MultiRateLinkElement(string name, double fs, int blockSize) : base(string.Empty, name, false, 0)
        {
            this.fs = fs;
            this.blockSize = blockSize;
        }
        /// <summary>
        /// Exposes fs read-only; nothing in this type validates its range.
        /// </summary>
        public double FS { get { return fs; } }            // start property FS.
        public int BlockSize { get { return blockSize; } }        // start property BlockSize.
    }
}
