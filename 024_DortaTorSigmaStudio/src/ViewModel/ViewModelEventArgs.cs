using System;
using System.Collections.Generic;
using DortaTor.TypeDefinitions;

namespace DortaTor.SigmaStudio.ViewModel
{
    /// <summary>
    /// This class identifies all the information need to be transmitting
    /// between two View Model classes.
    /// </summary>
    public class ViewModelEventArgs : EventArgs, IDisposable
    {
        /// <summary>
        /// Holds whether the object was disposed.
        /// </summary>
        private bool mbDisposed;

        /// <summary>
        /// Only records disposal; no resources are released, and repeated calls are harmless.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!mbDisposed)
            {
                mbDisposed = true;
            }
        }

        /// <summary>
        /// Disposes the object.
        /// </summary>
        public void Dispose()
        {
            // Finalization is suppressed even though no finalizer is declared here, which keeps
            // derived types that add one consistent.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Name of the concerend attribute.
        /// </summary>
        private string mName;
        public string Name
        {
            get { return mName; }
            set { mName = value; }
        }

        /// <summary>
        /// Uid of the object.
        /// </summary>
        private string mUid;
        public string Uid
        {
            get { return mUid; }
            set { mUid = value; }
        }

        /// <summary>
        /// Label assocaited with the uid.
        /// </summary>
        private string mLabel;
        public string Label
        {
            get { return mLabel; }
            set { mLabel = value; }
        }

        /// <summary>
        /// Type assocaited with the uid.
        /// </summary>
        private string mType;
        public string Type
        {
            get { return mType; }
            set { mType = value; }
        }

        /// <summary>
        /// Url assocaited with the uid.
        /// </summary>
        private string mUrl;
        public string Url
        {
            get { return mUrl; }
            set { mUrl = value; }
        }


        /// <summary>
        /// Alternate canvas uid.
        /// </summary>
        private string mAlternateCanvasUid;
        public string AlternateCanvasUid
        {
            get { return mAlternateCanvasUid; }
            set { mAlternateCanvasUid = value; }
        }

        /// <summary>
        /// View model event type
        /// </summary>
        private EViewModelEventType mVMEventType;
        public EViewModelEventType VMEventType
        {
            get { return mVMEventType; }
            set { mVMEventType = value; }
        }

        /// <summary>
        /// Determines whether item is editable or not.
        /// </summary>
        private bool mbIsEditable;
        public bool IsEditable
        {
            get { return mbIsEditable; }
            set { mbIsEditable = value; }
        }

        /// <summary>
        /// Determines whether item is removable or not.
        /// </summary>
        private bool mbIsRemovable;
        public bool IsRemovable
        {
            get { return mbIsRemovable; }
            set { mbIsRemovable = value; }
        }

        /// <summary>
        /// Determines whether item is configurable or not.
        /// </summary>
        private bool mbIsConfigurable;
        public bool IsConfigurable
        {
            get { return mbIsConfigurable; }
            set { mbIsConfigurable = value; }
        }

        /// <summary>
        /// Determines whether item is viewable or not.
        /// </summary>
        private bool mbIsViewable;
        public bool IsViewable
        {
            get { return mbIsViewable; }
            set { mbIsViewable = value; }
        }
        
        private bool mbIsNetwork;
        public bool IsNetwork
        {
            get { return mbIsNetwork; }
            set { mbIsNetwork = value; }
        }

        private bool mbIsAlternateCanvas;
        public bool IsAlternateCanvas
        {
            get { return mbIsAlternateCanvas; }
            set { mbIsAlternateCanvas = value; }
        }
        
        /// <summary>
        /// Diagram shape supporting this item.
        /// </summary>
        private ICollection<string> mShapes;
        /// <summary>
        /// May be null; nothing initializes the collection properties here, unlike the NodeEntry
        /// collections.
        /// </summary>
        public ICollection<string> Shapes
        {
            get { return mShapes; }
            set { mShapes = value; }
        }


        /// <summary>
        /// Program builder action type.
        /// </summary>
        private EMessageType mActionType;
        public EMessageType ActionType
        {
            get { return mActionType; }
            set { mActionType = value; }
        }

        /// <summary>
        /// List of Plugins available in the server but not registered with the app.
        /// </summary>
        private ICollection<DownloadablePlugInInfo> mAvailablePlugInsForDownload;
        /// <summary>
        /// Null until assigned; readers check for null before enumerating.
        /// </summary>
        public ICollection<DownloadablePlugInInfo> AvailablePlugInsForDownload
        {
            get { return mAvailablePlugInsForDownload; }
            set { mAvailablePlugInsForDownload = value; }
        }

        /// <summary>
        /// List of Plugins installed but still missing.
        /// </summary>
        private ICollection<string> mMissingPlugInsForDownload;
        /// <summary>
        /// Null until assigned; readers check for null before enumerating.
        /// </summary>
        public ICollection<string> MissingPlugInsForDownload
        {
            get { return mMissingPlugInsForDownload; }
            set { mMissingPlugInsForDownload = value; }
        }
    }
}
