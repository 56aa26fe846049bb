using System.Collections.Generic;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.TypeDefinitions.Events
{
    /// <summary>
    /// Event arguments for an updated collection of pins. This class is used to fire an event indicating 
    /// new, deleted or updated pins.
    /// </summary>
    public sealed class PinChangedEventArgs : System.EventArgs
    {
        #region - Member variables -
        private readonly ICollection<PinDefinition> newPins;

        private readonly ICollection<PinDefinition> updatedPins;

        private readonly ICollection<PinDefinition> deletedPins;

        private readonly AdiError error;
        #endregion

        #region - Accessor methods -

        /// <summary>
        /// Gets the list of new pins that have been added.
        /// </summary>
        public ICollection<PinDefinition> NewPins => newPins;

        /// <summary>
        /// Gets the list of existing pins that have been updated.
        /// </summary>
        public ICollection<PinDefinition> UpdatedPins => updatedPins;

        /// <summary>
        /// Gets the list of existing pins that have been deleted.
        /// </summary>
        public ICollection<PinDefinition> DeletedPins => deletedPins;

        /// <summary>
        /// Gets the error object.
        /// </summary>
        public AdiError Error => error;
        #endregion

        #region - Constructors -

        /// <summary>
        /// Default constructor for the PinChangedEventArgs class.
        /// </summary>
        public PinChangedEventArgs()
        {
            // All three lists start empty and cannot be replaced, only filled. The error object is
            // always non-null.
            newPins = new List<PinDefinition>();
            updatedPins = new List<PinDefinition>();
            deletedPins = new List<PinDefinition>();
            error = new AdiError();
        }
        #endregion
    }
}
