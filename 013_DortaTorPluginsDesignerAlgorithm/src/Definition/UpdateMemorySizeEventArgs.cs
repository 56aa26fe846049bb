/*
 * Holds a string-to-integer map of memory sizes. The map starts empty and is filled through the
 * MemorySizes property after construction.
 */
using System;
using System.Collections.Generic;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.Definition
{
    public class UpdateMemorySizeEventArgs : EventArgs
    {
        #region Data Members
        /// <summary>
        /// Readonly only as a reference; callers can still add and change entries.
        /// </summary>
        private readonly IDictionary<string, int> memorySizes;
        #endregion

        #region Properties

        public IDictionary<string, int> MemorySizes
        {
            get { return memorySizes; }
        }
        #endregion

        #region Constructor
        public UpdateMemorySizeEventArgs()
        {
            memorySizes = new Dictionary<string, int>();
        }
        #endregion
    }
}
