using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Data;

namespace DortaTor.SigmaStudio.ViewModel
{
    /// <summary>
    /// This class encapsulates all data associated with a View Model item.
    /// </summary>
    public class NodeEntry : ViewModelBase
    {
        /// <summary>
        /// Private reference variable used to store boolean value to
        /// toggle Drag and Drop capability.
        /// </summary>
        private bool mbIsDraggable = true;

        /// <summary>
        /// Toggles Drag and Drop capability.
        /// </summary>
        public bool IsDraggable
        {
            get { return mbIsDraggable; }
            // Plain field write with no change notification, so a view bound to IsDraggable does
            // not refresh when this changes after binding.
            set { mbIsDraggable = value; }
        }

        /// <summary>
        /// Private reference variable used to store boolean value to expand
        /// or collapse the node in the Browser Control.
        /// </summary>
        private bool mbCanExpand = true;

        /// <summary>
        /// Determines whether the node can be expanded in the Browser Control.
        /// </summary>
        public bool CanExpand
        {
            get { return mbCanExpand; }
            // No change notification is raised here; IsExpanded reads this flag on every set, so
            // clearing it freezes the current expansion state rather than collapsing the node.
            set { mbCanExpand = value; }
        }

        /// <summary>
        /// Stores the display name of the item.
        /// </summary>
        private string mName;

        /// <summary>
        /// Readonly Name to be used for display purpouse.
        /// </summary>
        public string Name
        {
            get { return mName; }
            set { SetProperty(ref mName, value); }
        }

        /// <summary>
        /// Stores the caption of the item.
        /// </summary>
        private string mCaption;

        /// <summary>
        /// Caption is for Name annotation for the Component
        /// </summary>
        public string Caption
        {
            get { return mCaption; }
            set { SetProperty(ref mCaption, value); }
        }

        private bool mIsReadOnlyMode = true;
        public bool IsReadOnlyMode
        {
            get { return mIsReadOnlyMode; }
            set { SetProperty(ref mIsReadOnlyMode, value); }
        }

        private bool mIsRenameEnabled = false;
        public bool IsRenameEnabled
        {
            get { return mIsRenameEnabled; }
            set { SetProperty(ref mIsRenameEnabled, value); }
        }

        private bool mIsDownloadEnabled = false;
        public bool IsDownloadEnabled
        {
            get { return mIsDownloadEnabled; }
            set { SetProperty(ref mIsDownloadEnabled, value); }
        }
        

        /// <summary>
        /// Unique id.
        /// </summary>
        private string mUid;

        /// <summary>
        /// Readonly Unique id.
        /// </summary>
        public string Uid
        {
            get { return mUid; }
            set { SetProperty(ref mUid, value); }
        }

        /// <summary>
        /// Type of the item - freeform string.
        /// </summary>
        private string mType;

        /// <summary>
        /// Concrete freeform type.
        /// e.g.: Category, Model, Module, etc... choose whatever makes sense.
        /// </summary>
        public string Type
        {
            get { return mType; }
            set { SetProperty(ref mType, value); }
        }

        /// <summary>
        /// Processing type freeform string aggregated by differnt model.
        /// </summary>
        private string mProcessingType;

        /// <summary>
        /// Concrete freeform Processing Type.
        /// e.g.: SigmaStudio, Timing&Control, etc... choose whatever makes sense.
        /// Which does what type of Processing
        /// </summary>
        public string ProcessingType
        {
            get { return mProcessingType; }
            set { SetProperty(ref mProcessingType, value); }
        }

        /// <summary>
        /// Stores the description of the item.
        /// </summary>
        private string mDescription;

        /// <summary>
        /// Readonly description.
        /// </summary>
        public string Description
        {
            get { return mDescription; }
            set { SetProperty(ref mDescription, value); }
        }

        /// <summary>
        /// Image associated with the item
        /// </summary>
        private Uri mImageUrl;

        /// <summary>
        /// Readonly image URL.
        /// </summary>
        public Uri ImageUrl
        {
            get { return mImageUrl; }
            set { SetProperty(ref mImageUrl, value); }
        }

        /// <summary>
        /// Selected Image associated with the item
        /// </summary>
        private Uri mSelectedImageUrl;

        /// <summary>
        /// Readonly selected Image URL.
        /// </summary>
        public Uri SelectedImageUrl
        {
            get { return mSelectedImageUrl; }
            set { SetProperty(ref mSelectedImageUrl, value); }
        }

        /// <summary>
        /// JSON Path Url (unique node identifier) 
        /// </summary>
        private string mItemUrl;

        /// <summary>
        /// Readonly Url.
        /// </summary>
        public string ItemUrl
        {
            get { return mItemUrl; }
            set { SetProperty(ref mItemUrl, value); }
        }

        /// <summary>
        /// Hodls the state if item is editable or not.
        /// </summary>
        private bool mbIsEditable;

        /// <summary>
        /// Returns whether entry is editable or not.
        /// </summary>
        public bool IsEditable
        {
            get { return mbIsEditable; }
            set { SetProperty(ref mbIsEditable, value); }
        }

        /// <summary>
        /// Hold the state if item is configurable or not.
        /// </summary>
        private bool mbIsConfigurable;

        /// <summary>
        /// Returns whether entry is configurable or not.
        /// </summary>
        public bool IsConfigurable
        {
            get { return mbIsConfigurable; }
            set { SetProperty(ref mbIsConfigurable, value); }
        }

        /// <summary>
        /// Hold the state if item is viewable or not.
        /// </summary>
        private bool mbIsViewable;

        /// <summary>
        /// Returns whether entry is viewable or not.
        /// </summary>
        public bool IsViewable
        {
            get { return mbIsViewable; }
            set { SetProperty(ref mbIsViewable, value); }
        }

        /// <summary>
        /// Hold the state if item node is removable or not.
        /// </summary>
        private bool mbIsRemovable;

        /// <summary>
        /// Returns whether entry is removable or not.
        /// </summary>
        public bool IsRemovable
        {
            get { return mbIsRemovable; }
            set { SetProperty(ref mbIsRemovable, value); }
        }

        private bool mbIsNetwork;
        public bool IsNetwork
        {
            get { return mbIsNetwork; }
            set { SetProperty(ref mbIsNetwork, value); }
        }

        private bool mbIsAltCanvas;
        public bool IsAltCanvas
        {
            get { return mbIsAltCanvas; }
            set { SetProperty(ref mbIsAltCanvas, value); }
        }

        /// <summary>
        /// Holds the state, if item is expanded or not.
        /// </summary>
        private bool mbIsExpanded;

        /// <summary>
        /// Returns whether entry is expanded or not.
        /// </summary>
        public bool IsExpanded
        {
            // only process if CanExpand is true.
            get { return mbIsExpanded; }
            // When CanExpand is false the assignment is dropped silently, so the node keeps
            // whatever expansion state it had before CanExpand was cleared.
            set { if (CanExpand) SetProperty(ref mbIsExpanded, value); }
        }

        /// <summary>
        /// Hodls the state if item is selected or not.
        /// </summary>
        private bool mbIsSelected;

        /// <summary>
        /// Returns whether entry is selected or not.
        /// </summary>
        public bool IsSelected
        {
            get { return mbIsSelected; }
            set { SetProperty(ref mbIsSelected, value); }
        }

        /// <summary>
        /// Hodls current configuration view.
        /// </summary>
        private string mConfigView;

        /// <summary>
        /// Readonly configuration view.
        /// </summary>
        public string ConfigView
        {
            get { return mConfigView; }
            set { SetProperty(ref mConfigView, value); }
        }

        /// <summary>
        /// Holds the state if item is restricted to some visibility mode.
        /// </summary>
        private ENodeEntryMode mVisibility;

        /// <summary>
        /// Readonly visibility mode.
        /// </summary>
        public ENodeEntryMode Visibility
        {
            get { return mVisibility; }
            // Unlike most properties here this setter raises no change notification, so bindings
            // to Visibility only see the value read at bind time.
            set { mVisibility = value; }
        }

        // object locker
        private readonly object _locker = new object();
                
        /// <summary>
        /// Contains children.
        /// Thread safe.
        /// </summary>
        private readonly ObservableCollection<NodeEntry> mSubItems;
        public ObservableCollection<NodeEntry> SubItems
        {
            get { return mSubItems; }
        }

        /// <summary>
        /// Related UIDs in case this is a virtual stage node.
        /// </summary>
        private readonly ICollection<string> mAlternateCaptions;
        /// <summary>
        /// Readonly related UIDs list.
        /// </summary>
        public ICollection<string> AlternateCaptions
        {
            get { return mAlternateCaptions; }
        }

        /// <summary>
        /// List of child entries that can be configured.
        /// </summary>
        private readonly IList<string> mConfigurableEntries;
        /// <summary>
        /// Readonly list of child entries that can be configured.
        /// </summary>
        public IList<string> ConfigurableEntries
        {
            get { return mConfigurableEntries; }
        }

        /// <summary>
        /// List of child entries that have alternate canvas for configuration.
        /// </summary>
        private readonly IList<string> mAlternateCanvasEntries;
        /// <summary>
        /// List of child entries that have alternate canvas for configuration.
        /// </summary>
        public IList<string> AlternateCanvasEntries
        {
            get { return mAlternateCanvasEntries; }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public NodeEntry()
        {
            // All four collections are created here and exposed through getter-only properties, so
            // they are never null and callers add to them rather than replacing them.
            mSubItems = new ObservableCollection<NodeEntry>();
            mAlternateCaptions = new Collection<string>();
            mConfigurableEntries = new List<string>();
            mAlternateCanvasEntries = new List<string>();

            // Strings start empty rather than null, so equality checks such as Uid == uid in the
            // lookups never meet a null Uid on a fresh node.
            Name = String.Empty;
            Type = String.Empty;
            Caption = String.Empty;
            Uid = String.Empty;
            IsEditable = false;
            IsRemovable = false;
            IsConfigurable = false;
            IsSelected = false;
            // Runs while CanExpand still holds its initial true, so the assignment is not skipped.
            IsExpanded = false;
            ConfigView = String.Empty;

            // Lets WPF bindings read these collections while other threads change them, provided
            // those threads take _locker; AlternateCanvasEntries is not registered.
            BindingOperations.EnableCollectionSynchronization(SubItems, _locker);
            BindingOperations.EnableCollectionSynchronization(ConfigurableEntries, _locker);
            BindingOperations.EnableCollectionSynchronization(AlternateCaptions, _locker);
        }

        /// <summary>
        /// Searchs for parent entry by passed uid.
        /// </summary>
        public NodeEntry FindParentEntry(string uid)
        {
            // check if uid is entry's uid
            if (Uid == uid)
                return this;

            // iterate over all subitems
            foreach (NodeEntry entry in SubItems)
            {
                // search using recursive calls.
                NodeEntry candidate = entry.FindParentEntry(uid);
                // Depth-first, pre-order search: the first match in child order wins, so with
                // duplicate uids the entry nearest the top of the tree is returned, and despite
                // the name that entry is the match itself, not its parent.
                if (candidate != null)
                    return candidate;
            }
            // Null means no node in this subtree carries the uid; the recursion depth equals the
            // tree depth.
            return null;
        }

         /// <summary>
        /// Searchs for parent entry by passed uid.
        /// </summary>
        public NodeEntry FindEntry(string uid)
        {
            // check if uid is entry's uid
            if (Uid == uid && Name != "BigControl" && Name != "MetaControl" && Name != "PostProcess")
                return this;

            // iterate over all subitems
            foreach (NodeEntry entry in SubItems)
            {
                // search using recursive calls.
                NodeEntry candidate = entry.FindEntry(uid);
                // First match in pre-order wins, as in FindParentEntry.
                if (candidate != null)
                    return candidate;
            }
            // Null when no eligible node has the uid, including when only excluded-name nodes
            // match.
            return null;
        }

        /// <summary>
        /// Adds new chilkd item
        /// </summary>
        public void AddChildItem(NodeEntry subItem)
        {
            // nothing to do with null item.
            if (subItem == null)
                return;
            // Duplicates are not checked, so adding the same node twice lists it twice in the
            // view.
            SubItems.Add(subItem);
        }
    }
}
