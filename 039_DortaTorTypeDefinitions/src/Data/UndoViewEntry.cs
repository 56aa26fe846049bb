namespace DortaTor.TypeDefinitions.Data
{
    using System.Collections.Generic;

    /// <summary>
    /// A class that represents that entry in undo view
    /// </summary>
    public class UndoViewEntry
    {
        /// <summary>
        /// Backing variables
        /// </summary>
        private string _actionName;
        /// <summary>
        /// The list is created once and never replaced; callers fill it through ItemsUid.
        /// </summary>
        private readonly IList<string> _itemsUid;

        /// <summary>
        /// Gets or sets the name of the action
        /// </summary>
        public string ActionName
        {
            get => _actionName;
            set => _actionName = value;
        }

        /// <summary>
        /// Gets the UIDs of affected items
        /// </summary>
        public IList<string> ItemsUid => _itemsUid;

        /// <summary>
        /// Initializes a new instance of the UndoViewEntry class
        /// </summary>
        public UndoViewEntry()
        {
            // Starts empty so ItemsUid is never null.
            _itemsUid = new List<string>();
        }
    }
}
