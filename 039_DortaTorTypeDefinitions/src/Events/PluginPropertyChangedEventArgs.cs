using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.TypeDefinitions.Events
{
    /// <summary>
    /// Event arguments for an updated collection of plugin properties. This class is 
    /// used to fire an event indicating new, deleted or updated properties.
    /// </summary>
    public sealed class PluginPropertyChangedEventArgs : System.EventArgs
    {
        #region - Member variables -
        private readonly ICollection<PluginProperty> newProperties;

        private readonly ICollection<PluginProperty> updatedProperties;

        private readonly ICollection<PluginProperty> deletedProperties;

        private readonly AdiError error;

        private bool isUndoRequired;
        private bool _isAppendRequired;
        #endregion

        #region - Accessor methods -
        /// <summary>
        /// Gets the list of new properties that have been added.
        /// </summary>
        public ICollection<PluginProperty> NewProperties => newProperties;

        /// <summary>
        /// Gets the list of existing properties that have been updated.
        /// </summary>
        public ICollection<PluginProperty> UpdatedProperties => updatedProperties;

        /// <summary>
        /// Gets the list of existing properties that have been removed from the property pool.
        /// </summary>
        public ICollection<PluginProperty> DeletedProperties => deletedProperties;

        /// <summary>
        /// Gets the error object.
        /// </summary>
        public AdiError Error => error;

        /// <summary>
        /// Gets or sets the IsUndoRequired flag. This flags indicates the changes should be 
        /// added to the Undo Stack.
        /// </summary>
        public bool IsUndoRequired
        {
            get => isUndoRequired;
            set => isUndoRequired = value;
        }

        /// <summary>
        /// Gets or sets the isAppendRequired flag. If the value of flag is true old value of property should be retained
        /// </summary>
        public bool isAppendRequired
        {
            get => _isAppendRequired;
            set => _isAppendRequired = value;
        }
        #endregion

        #region - Constructors -

        /// <summary>
        /// Default constructor for the PluginPropertyChangedEventArgs class.
        /// </summary>
        public PluginPropertyChangedEventArgs()
        {
            newProperties = new List<PluginProperty>();
            updatedProperties = new List<PluginProperty>();
            deletedProperties = new List<PluginProperty>();
            error = new AdiError();
            // Changes are recorded for undo by default, and senders must turn this off explicitly.
            // isAppendRequired defaults to false.
            IsUndoRequired = true;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PluginPropertyChangedEventArgs"/> class.
        /// </summary>
        /// <param name="newProperties"> The list of new properties that have been added.</param>
        /// <param name="updatedProperties"> The list of existing properties that have been updated.</param>
        /// <param name="deletedProperties"> The list of existing properties that have been deleted.</param>
        public PluginPropertyChangedEventArgs(IReadOnlyCollection<PluginProperty> newProperties,
                                        IReadOnlyCollection<PluginProperty> updatedProperties,
                                        IReadOnlyCollection<PluginProperty> deletedProperties)
        {
            // The instance always owns its lists, so a null argument just leaves that list empty.
            this.newProperties = new List<PluginProperty>();
            this.updatedProperties = new List<PluginProperty>();
            this.deletedProperties = new List<PluginProperty>();
            error = new AdiError();
            IsUndoRequired = true;

            //Copy the collections, so that the passed collections could be reused independently.
            if (newProperties != null)
            {
                // ToList takes a snapshot before adding, so the source can be reused or changed
                // afterwards without affecting this event. Items are copied by reference, not
                // cloned, and duplicates are kept.
                newProperties.ToList().ForEach(t => NewProperties.Add(t));
            }
            if (updatedProperties != null)
            {
                updatedProperties.ToList().ForEach(t => UpdatedProperties.Add(t));
            }
            if (deletedProperties != null)
            {
                deletedProperties.ToList().ForEach(t => DeletedProperties.Add(t));
            }
        }
        #endregion
    }
}
