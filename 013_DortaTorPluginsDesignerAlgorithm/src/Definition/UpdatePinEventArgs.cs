/*
 * Reports pin changes split by direction. For input pins and output pins alike, added and updated
 * pins are string-to-string maps and removed pins are a plain string collection. All six start
 * empty; the references are readonly, but their contents can be filled after construction.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.Definition
{
    public class UpdatePinEventArgs : EventArgs
    {
        #region Data Members
        private readonly IDictionary<string, string> addedInputPins;

        private readonly ICollection<string> removedInputPins;

        private readonly IDictionary<string, string> updatedInputPins;

        private readonly IDictionary<string, string> addedOutputPins;

        private readonly ICollection<string> removedOutputPins;

        private readonly IDictionary<string, string> updatedOutputPins;
        #endregion

        #region Properties
        public IDictionary<string, string> AddedInputPins
        {
            get { return addedInputPins; }
        }

        public ICollection<string> RemovedInputPins
        {
            get { return removedInputPins; }
        }

        public IDictionary<string, string> UpdatedInputPins
        {
            get { return updatedInputPins; }
        }

        public IDictionary<string, string> AddedOutputPins
        {
            get { return addedOutputPins; }
        }

        public ICollection<string> RemovedOutputPins
        {
            get { return removedOutputPins; }
        }

        public IDictionary<string, string> UpdatedOutputPins
        {
            get { return updatedOutputPins; }
        }
        #endregion

        #region Constructor
        public UpdatePinEventArgs()
        {
            // Dictionary.Add throws ArgumentException for a key that is already present, so each
            // pin key can appear once per map. The removed collections accept repeats.
            addedInputPins = new Dictionary<string, string>();

            removedInputPins = new Collection<string>();

            updatedInputPins = new Dictionary<string, string>();

            addedOutputPins = new Dictionary<string, string>();

            removedOutputPins = new Collection<string>();

            updatedOutputPins = new Dictionary<string, string>();
        }
        #endregion
    }
}
