/*
 * Carries one project change: the item type, three independent added, removed and updated flags,
 * and a name-to-value map of affected items.
 */
using System;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.Definition
{
    public class ProjectModifiedEventArgs : EventArgs
    {
        #region Data Members

        private readonly IDictionary<string, object> affectedItems;

        #endregion

        #region Properties
        public EProjectItem ItemType { get; set; }

        public bool IsAdded { get; set; }

        public bool IsRemoved { get; set; }

        public bool IsUpdated { get; set; }

        public IDictionary<string, object> AffectedItems
        {
            get { return affectedItems; }
        }
        #endregion

        #region Constructor
        public ProjectModifiedEventArgs(EProjectItem type, bool isAdded, bool isRemoved, bool isUpdated, string name, object value)
        {
            affectedItems = new Dictionary<string, object>();

            ItemType = type;
            IsAdded = isAdded;
            IsRemoved = isRemoved;
            IsUpdated = isUpdated;
            // An entry is added only when the name is non-empty and the value is non-null. For
            // example, a name with a null value leaves AffectedItems empty. The flags are stored
            // as given, with no check that only one is set.
            if (!string.IsNullOrEmpty(name) && value != null)
            {
                AffectedItems.Add(name, value);
            }
        }
        #endregion
    }
}
